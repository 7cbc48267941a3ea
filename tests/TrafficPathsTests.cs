using System;
using UnityEngine;
using Xunit;

public class TrafficPathsTests
{
    [Fact]
    public void AnIdPastTheNodesThrows()
    {
        TrafficPaths paths = new GameObject("TrafficPaths").AddComponent<TrafficPaths>();
        paths.nodes = new[] { new GameObject("node0").transform };
        Assert.Throws<IndexOutOfRangeException>(() => paths.GetNodepos(1));
    }
}
