/*
 * Loads a document from the file named in args[2] and runs the export with args[0] and args[1],
 * even if loading failed. It then deletes that input file.
 */
using MicrosoftAPI;

namespace MicrosoftDocProcess
{
    class MDocProcess
    {
        static void Main(string[] args)
        {
            MWordDoc mWord = new MWordDoc();
            if (!MWordIOManager.LoadFromFile(args[2], ref mWord))
                MWord.nErrorCode = (int)MWordErrorType.eErrUnexpected;

            MWord.StartExport(args[0], args[1], ref mWord);

            MWordIOManager.DeleteFile(args[2]);
        }
    }
}
