// The start: plays the Unity player's part. Builds the first scene, runs frames until Application.Quit
// or the end of its input, and reads the player's commands from standard input (see README).
using System;
using UnityEngine;

public static class Program
{
    public static int Main()
    {
        FirstScene.Build();
        string line;
        bool any = false;
        while (!Engine.QuitRequested && (line = Console.In.ReadLine()) != null)
        {
            any = true;
            string output;
            try
            {
                output = Commands.Run(line);
            }
            catch (Exception e)
            {
                output = "error: " + (e.InnerException ?? e).Message;
            }
            if (output == null) break;
            if (output.Length > 0) Console.WriteLine(output);
        }
        if (!any)
        {
            Engine.Frames(10);
            Console.WriteLine(Commands.Show());
        }
        if (!Engine.QuitRequested) Application.Quit();
        return 0;
    }
}
