using System;
using System.Collections.Generic;
using System.Linq;
using UnityEngine;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

// Each job run as the start runs it: the scene that it builds, the steps, what it prints.
public class JobTests
{
    public JobTests()
    {
        Engine.Reset();
        ScoreScript.scoreValue = 200;
    }

    // What the start prints, by the name before each colon.
    static Dictionary<string, string> Run(string steps) =>
        Program.Run(steps.Split(' ')).Split('\n', StringSplitOptions.RemoveEmptyEntries).Select(l => l.Split(": ", 2)).ToDictionary(p => p[0], p => p[1]);

    [Fact]
    public void PlayerWalksRight()
    {
        Assert.Equal("(3.00, 0.00, 0.00)", Run("PlayerController +D 50")["position"]);
    }
}
