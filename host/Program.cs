// The start: does only the host's part. It tells the engine stand-in which root components each scene
// holds, loads the first scene (InitScene) and runs frames until the chain ends or the frame limit is hit,
// logging each scene change.
using System;
using UnityEngine;

public static class Program
{
    /// The scenes of the game and the root components each holds.
    public static void RegisterScenes()
    {
        Engine.RegisterScene("InitScene");
    }

    public static int Main(string[] args)
    {
        int frames = args.Length > 0 ? int.Parse(args[0]) : 600;
        RegisterScenes();
        Engine.SceneChanged += name => Console.WriteLine("[host] scene: " + name);
        Engine.LoadFirstScene("InitScene");
        for (int i = 0; i < frames; i++) Engine.RunFrame();
        Console.WriteLine("[host] stopped after " + frames + " frames");
        return 0;
    }
}
