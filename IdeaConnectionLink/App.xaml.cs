/*
 * Startup handler that reads an install directory, a project XML path and a connection file name
 * from three command-line arguments, or falls back to built-in defaults. It loads a connection
 * library from the install directory by reflection and passes it read streams for the project, an
 * optional companion file, an optional .ideaCon file and optional import settings. After that call
 * returns, the same library object writes its project data into the .ideaCon file. The streams and
 * the main window are then closed. The Lazy field holds the library instance between these two
 * steps.
 */
using IdeaConnectionLink.Properties;
using System;
using System.IO;
using System.Text;
using System.Windows;
using System.Reflection;


namespace IdeaConnectionLink
{
	/// <summary>
	/// Interaction logic for App.xaml
	/// </summary>
	public partial class App : Application
	{

        /// <summary>
        /// Filled by the factory set in Application_Startup; its Value can be null when
        /// CreateInstance finds no matching type, so every use below checks for null first.
        /// </summary>
        private Lazy<dynamic> dynLinkLazy;


		/// <summary>
		/// The whole workflow runs synchronously inside this handler, from creating the window to
		/// closing it.
		/// </summary>
		private void Application_Startup(object sender, StartupEventArgs e)
		{
            MainWindow window = new MainWindow();
            
            string ideaInstallDir = @"E:\Temp\Deve_trunk_2016_22_9_11_42_7.099.372";
            string ideaProjPath = @"C:\Users\user\Documents\IdeaRS\IDEA_JOINT_727.xml";
            // Without a third argument, this placeholder is what Path.ChangeExtension works on to
            // build the .ideaCon path.
            string ideaConFileName = " ";
            // When true, a message box reports the outcome of each step.
            Boolean DEBUG = false;
            
            if (DEBUG == true) 
            {
                System.Windows.MessageBox.Show("IdeaConnection starting!", "Debug", MessageBoxButton.OK, MessageBoxImage.Information);
            }

            // Only exactly three arguments replace the defaults; with any other count, all three
            // defaults stay in effect.
            if (e.Args.Length == 3) // rendeltetésszerű indítás
            {
                ideaInstallDir = e.Args[0];
                ideaProjPath = e.Args[1];
                ideaConFileName = e.Args[2];
            }

            if (DEBUG == true )
            {
                System.Windows.MessageBox.Show("IDEA API path:\n" + ideaInstallDir + "\n\nNow opening file:\n" + ideaProjPath + "\n\nIdeaConFileName file:\n" + ideaConFileName);
            }

            // The factory runs on the first read of Value, which is the DEBUG check or the null
            // test before OpenIdeaConnection. A missing dll makes LoadFrom throw, while a missing
            // type only yields null and an error box.
            dynLinkLazy = new Lazy<dynamic>(() =>
            {
                string linkAssemblyPath = Path.Combine(ideaInstallDir, "IdeaRS.ConnectionLink.dll");
                Assembly dynLinkAssembly = Assembly.LoadFrom(linkAssemblyPath);
                dynamic objDynConnLink = dynLinkAssembly.CreateInstance("IdeaRS.ConnectionLink.ConnectionLink");

                if (objDynConnLink == null)
                {
                    System.Windows.MessageBox.Show("Loading IdeaRS.ConnectionLink.dll failed!", "Debug", MessageBoxButton.OK, MessageBoxImage.Error);
                }
                return objDynConnLink;
            });

            if (DEBUG == true)
            {
                if (dynLinkLazy.Value != null)
                {
                    System.Windows.MessageBox.Show("Loading IdeaRS.ConnectionLink.dll succeeded!", "Debug", MessageBoxButton.OK, MessageBoxImage.Information);
                }
                else
                {
                    System.Windows.MessageBox.Show("Loading IdeaRS.ConnectionLink.dll failed!", "Debug", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }

            // FileMode.Open throws when the project file does not exist, so this file is required,
            // unlike the optional files opened below.
            FileStream ideaProjStream = new FileStream(ideaProjPath, FileMode.Open, FileAccess.Read);
            FileStream ideaProjStreamR = null;




            if (DEBUG == true)
            {
                if (ideaProjStream != null)
                {
                    System.Windows.MessageBox.Show(ideaProjPath + " opened!", "Debug", MessageBoxButton.OK, MessageBoxImage.Information);
                }
                else
                {
                    System.Windows.MessageBox.Show(ideaProjPath + " failed to open!", "Debug", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }

            // The companion file name is the project path with "R" appended, e.g.
            // IDEA_JOINT_727.xml becomes IDEA_JOINT_727.xmlR; its stream stays null when the file
            // is absent.
            String ideaProjStreamRName = ideaProjPath + "R";
            if (File.Exists(ideaProjStreamRName))
            {
                ideaProjStreamR = new FileStream(ideaProjStreamRName, FileMode.Open, FileAccess.Read);
            }


            if (DEBUG == true)
            {
                if (ideaProjStreamR != null)
                {
                    System.Windows.MessageBox.Show(ideaProjStreamRName + " opened!", "Debug", MessageBoxButton.OK, MessageBoxImage.Information);
                }else
                {
                    System.Windows.MessageBox.Show(ideaProjStreamRName + " failed to open!", "Debug", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }


            
            FileStream ideaProjStreamCon = null;
            // ChangeExtension replaces any existing extension, e.g. "joint.xml" becomes
            // "joint.ideaCon"; the stream stays null when that file does not exist yet.
            String ideaConFullName = Path.ChangeExtension(ideaConFileName,".ideaCon");
            if (File.Exists(ideaConFullName))
            {
                ideaProjStreamCon = new FileStream(ideaConFullName, FileMode.Open, FileAccess.Read);
            }

            if (DEBUG == true)
            {
                if (ideaProjStreamCon != null)
                {
                    System.Windows.MessageBox.Show(ideaConFullName + " opened!", "Debug", MessageBoxButton.OK, MessageBoxImage.Information);
                }
                else
                {
                    System.Windows.MessageBox.Show(ideaConFullName + " failed to open!", "Debug", MessageBoxButton.OK, MessageBoxImage.Error);
                }
            }

            // Never reassigned, so the library always receives null for this argument.
            FileStream connectionLinkConfig = null;


            if (dynLinkLazy.Value != null )
            {
                // The import settings are looked up in the application's base directory, not in
                // the project's folder.
                string settingsPath = AppDomain.CurrentDomain.BaseDirectory;
                settingsPath = settingsPath + "IdeaConImportSettings.xml";

                String settings = null;
                if (File.Exists(settingsPath))
                {
                    settings = File.ReadAllText(settingsPath);
                }

                if (DEBUG == true)
                {
                    if (settings != null)
                    {
                        System.Windows.MessageBox.Show(settingsPath + " opened!", "Debug", MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                    else
                    {
                        System.Windows.MessageBox.Show(settingsPath + " failed to open!", "Debug", MessageBoxButton.OK, MessageBoxImage.Error);
                    }
                }

                MemoryStream ms = null;

                // The settings text is sent to the library as UTF-8 bytes in memory. The stream is
                // rewound so reading starts at offset 0. Null is passed when the file is absent.
                if (settings != null)
                {
                    ms = new MemoryStream();
                    UTF8Encoding encoding = new UTF8Encoding();
                    byte[] settingsBytes = encoding.GetBytes(settings);
                    ms.Write(settingsBytes, 0, settingsBytes.Length);
                    ms.Flush();
                    ms.Seek(0, System.IO.SeekOrigin.Begin);
                }


                if (DEBUG == true)
                {
                    MessageBox.Show("IdeaConnection Starting!", "Debug", MessageBoxButton.OK, MessageBoxImage.Information);
                }

                // Dynamic dispatch resolves this call at run time; a missing method or mismatched
                // signature fails here, not at build time. The messages that follow treat its
                // return as IdeaConnection having closed.
                dynLinkLazy.Value.OpenIdeaConnection(ideaProjStream, ideaProjStreamR, ideaProjStreamCon, connectionLinkConfig, ms, true);

            }
            else
            {
                if (DEBUG == true)
                {
                    MessageBox.Show("IdeaConnection NO Starting!", "Debug", MessageBoxButton.OK, MessageBoxImage.Information);
                }
                
            }


            if (DEBUG == true)
            {
                MessageBox.Show("IdeaConnection closed!", "Debug", MessageBoxButton.OK, MessageBoxImage.Information);
            }


            // Value was already read by the null test above, so IsValueCreated is true here; the
            // null check skips saving when the library failed to load.
            if (dynLinkLazy?.IsValueCreated == true && dynLinkLazy.Value != null)
            {
                if (DEBUG == true)
                {
                    MessageBox.Show("IdeaCon file save start", "Debug", MessageBoxButton.OK, MessageBoxImage.Information);
                }
                // FileMode.Create truncates an existing connection file, so the data the library
                // read at startup is replaced by what WriteProjectData writes. The read stream is
                // closed first, so the file can be opened for writing.
                ideaProjStreamCon?.Close();
                ideaProjStreamCon = new FileStream(ideaConFullName, System.IO.FileMode.Create, System.IO.FileAccess.Write);

                // The FileStream constructor either returns a stream or throws, so this branch
                // runs whenever the file was opened for writing.
                if (ideaProjStreamCon != null)
                {
                    if (DEBUG == true)
                    {
                        System.Windows.MessageBox.Show("IdeaCon file save OK", "Debug", MessageBoxButton.OK, MessageBoxImage.Information);
                    }
                    // The library writes its current project data into the freshly truncated
                    // .ideaCon file.
                    dynLinkLazy.Value.WriteProjectData(ideaProjStreamCon);
                    ideaProjStreamCon.Close();
                }

            }

            // The R stream is closed only if the companion file existed; the .ideaCon stream was
            // closed in the save step, or is left open when no library instance was created.
            ideaProjStream.Close();
            ideaProjStreamR?.Close();
		
			// Closes the window created at the start of this handler.
			window.Close();
		}

		
	}
}
