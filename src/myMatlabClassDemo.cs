/*
 * Drives MATLAB through its COM automation server: it creates an instance from the ProgID, runs
 * commands and prints their text output, reads variable a back, then shows the window briefly
 * before quitting.
 */
using System;
using System.Threading;

namespace MatlabConsoleApplicationDemo
{
    class myMatlabClassDemo
    {
        static void Main(string[] args)
        {
            //creat an COM instance
            Type comType = Type.GetTypeFromProgID("matlab.application.single");
            MLApp.MLApp matlab = (MLApp.MLApp)Activator.CreateInstance(comType);

            // Keeps the MATLAB window hidden while commands run.
            matlab.Visible = 0;

            //execute script

            Console.WriteLine(matlab.Execute("a=1+2"));
        
            Console.WriteLine(matlab.Execute("whos"));

            Console.WriteLine(matlab.Execute("figure"));

            //get a variable
            dynamic result = matlab.GetVariable("a", "base");

            // Prints the value of a, which the first Execute set to 3.
            Console.WriteLine(result);


            Console.ReadKey();
            // After a key press the window is made visible, so the figure stays on screen for five
            // seconds before Quit closes MATLAB.
            matlab.Visible = 1;

            Thread.Sleep(5000);
            //quit Matlab
            matlab.Quit();
        }
    }
}
