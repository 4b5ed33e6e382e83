// What every test starts from: a fresh first scene and core store, played through the player's commands.
using System;
using System.IO;
using JalvoLia;
using UnityEngine;

/// <summary>
/// Every test gets a fresh scene in its own temp directory, named by a new GUID, so no test reads
/// files or state that another run left behind.
/// </summary>
public abstract class Play
{
    protected Play()
    {
        FirstScene.Build(Path.Combine(Path.GetTempPath(), "JalvoLia-tests", Guid.NewGuid().ToString("N")));
    }

    protected static string Do(string line) => Commands.Run(line);

    protected static string Show() => Commands.Show();

    protected static T View<T>(string name) where T : Component => Commands.Find(name).GetComponent<T>();

    /// <summary>What the engine logs (Debug, OpenURL) while act runs.</summary>
    protected static string Logged(Action act)
    {
        TextWriter log = Engine.Log;
        var captured = new StringWriter();
        Engine.Log = captured;
        // The old writer is put back in finally, so an act that throws does not leave later tests
        // logging into this capture.
        try
        {
            act();
        }
        finally
        {
            Engine.Log = log;
        }
        return captured.ToString();
    }

    protected static bool Called(string path, string member) => System.Linq.Enumerable.Any(NativeCore.Calls(path), c => c.Name == member);
}
