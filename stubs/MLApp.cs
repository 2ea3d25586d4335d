// Stand-in for MATLAB's COM server and Windows' ProgID lookup: GNU Octave runs the commands.
using System.Diagnostics;
using System.Linq;
using System.Reflection;
using System.Runtime.InteropServices;

namespace MLApp
{
    [ProgId("matlab.application.single")]
    public class MLApp
    {
        Process octave = Process.Start(new ProcessStartInfo("octave-cli", "-qi --persist --eval PS1('')") { RedirectStandardInput = true, RedirectStandardOutput = true });

        /// <summary>
        /// Ignored here, unlike MATLAB, where it shows or hides the window.
        /// </summary>
        public int Visible;

        public string Execute(string Command)
        {
            octave.StandardInput.WriteLine(Command + "\ndisp('\\f')");
            string output = "", line;
            while ((line = octave.StandardOutput.ReadLine()) != "\\f")
                output += line + "\n";
            return output;
        }

        public object GetVariable(string Name, string Workspace)
        {
            // Parses only a scalar number, while MATLAB's GetVariable also returns matrices and
            // strings.
            return double.Parse(Execute("disp(evalin('" + Workspace + "', '" + Name + "'))"));
        }

        public void Quit()
        {
            octave.StandardInput.Close();
            octave.WaitForExit();
        }
    }
}

namespace MatlabConsoleApplicationDemo
{
    class Type : TypeDelegator
    {
        Type(System.Type type) : base(type)
        {
        }

        public static new Type GetTypeFromProgID(string progID)
        {
            return new Type(typeof(Type).Assembly.GetTypes().First(type => Marshal.GenerateProgIdForType(type) == progID));
        }
    }
}
