/*
 * Wraps file loading and deletion so that failures return false instead of throwing. Loading opens
 * the file and lets the document deserialize itself through a binary reader, then closes that
 * reader whether or not deserializing succeeded.
 */
using System;
using System.IO;
using MicrosoftAPI;

namespace MicrosoftDocProcess
{
    public class MWordIOManager
    {
        public static bool LoadFromFile(string filename, ref MWordDoc MWDoc)
        {
            BinaryReader bReader = null;
            try
            {
                bReader = new BinaryReader(File.Open(filename, FileMode.Open));

                MWDoc.DeSerialize(ref bReader);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
            finally
            {
                // The reader stays null when File.Open threw, so there is nothing to close.
                if (bReader != null)
                    bReader.Close();
            }
        }

        public static bool DeleteFile(string filename)
        {
            try
            {
                File.Delete(filename);

                return true;
            }
            catch (Exception)
            {
                return false;
            }
        }
    }
}
