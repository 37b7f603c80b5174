/*
 * Starts the WinForms application and lets it run with libraries packed inside its own executable.
 * When the runtime cannot find an assembly, the resolve handler looks for a manifest resource
 * ending in that assembly's file name. It writes the resource bytes to a folder under TEMP named
 * by their MD5 hash and loads the assembly from there.
 */
using System;
using System.Windows.Forms;
using System.Reflection;
using System.Linq;
using System.IO;
using System.Security.Cryptography;

namespace Panel
{
    static class Program
    {
        static Assembly ExecutingAssembly = Assembly.GetExecutingAssembly();
        /// <summary>
        /// Static initializers run in textual order, so ExecutingAssembly has to stay declared
        /// before this list, which is built from it.
        /// </summary>
        static string[] EmbeddedLibraries = ExecutingAssembly.GetManifestResourceNames().Where(x => x.EndsWith(".dll")).ToArray();

        public static FormMain formMain;

        /// <summary>
        /// Punto de entrada principal para la aplicación.
        /// </summary>
        [STAThread]
        static void Main()
        {
            // Registered before the main form is created so that loading the form can already fall
            // back to the embedded libraries.
            AppDomain.CurrentDomain.AssemblyResolve += CurrentDomain_AssemblyResolve;
            
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            formMain = new FormMain();
            Application.Run(formMain);

        }

        static Assembly CurrentDomain_AssemblyResolve(object sender, ResolveEventArgs args)
        {
            var assemblyName = new AssemblyName(args.Name).Name + ".dll";

            var resourceName = EmbeddedLibraries.FirstOrDefault(x => x.EndsWith(assemblyName));

            // Returning null lets the runtime go on with its normal load failure.
            if (resourceName == null)
                return null;

            using (Stream stream = ExecutingAssembly.GetManifestResourceStream(resourceName))
            {
                var block = new byte[stream.Length];

                stream.Read(block, 0, block.Length);

                // The folder name is the 32 hex digits of the hash, so changed bytes land in a new
                // folder, while identical bytes reuse the file already written.
                var hash = MD5.Create().ComputeHash(block);
                var directory = Environment.GetEnvironmentVariable("TEMP") + "\\";

                for (var i = 0; i < hash.Length; i++)
                    directory += string.Format("{0:X2}", hash[i]);

                directory += "\\" + assemblyName;

                if (!File.Exists(directory))
                {
                    Directory.CreateDirectory(Path.GetDirectoryName(directory));
                    File.WriteAllBytes(directory, block);
                }

                // If loading fails, a message box is shown and the process exits with code 0.
                try
                {
                    return Assembly.LoadFile(directory);
                }
                catch (Exception)
                {
                    MessageBox.Show("NO SE PUDO CARGAR LA DLL PUEDE QUE NO ESTE INSTALADO\nMicrosoft Visual C++ 2010 Redistributable Package (x86)", "INSTALE Visual C++ 2010 Redistributable (x86)");
                    Environment.Exit(0);
                }
                return null;
            }
        }
    }
}
