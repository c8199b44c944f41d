/*
 * Checks how GamePortMappings.GetPortsForGame maps a game index to (port, protocol) pairs: exact
 * contents for index 3, list sizes for indices 0 to 2, an empty result for -1 and 4, and a new
 * list on every call.
 */
using WarpPort;
using Xunit;

namespace WarpPort.Tests;

public class GamePortMappingsTests
{
    [Fact]
    public void GetPortsForGame_ReturnsTheGamesPortsWithProtocols()
    {
        var ports = GamePortMappings.GetPortsForGame(3);

        // The sequence comparison is element by element, so order counts too.
        Assert.Equal(new[] { (28910, "TCP"), (29900, "TCP"), (29901, "TCP"), (13139, "UDP"), (27900, "UDP"), (65000, "UDP") }, ports);
    }

    [Fact]
    public void EachGameHasItsOwnList()
    {
        Assert.Equal(19, GamePortMappings.GetPortsForGame(0).Count);
        Assert.Equal(6, GamePortMappings.GetPortsForGame(1).Count);
        Assert.Equal(9, GamePortMappings.GetPortsForGame(2).Count);
        Assert.Contains((4321, "TCP"), GamePortMappings.GetPortsForGame(0));
        Assert.Contains((4321, "UDP"), GamePortMappings.GetPortsForGame(1));
        // Tuple equality includes the protocol, so port 4321 differs between games 0 and 1.
        Assert.DoesNotContain((4321, "UDP"), GamePortMappings.GetPortsForGame(0));
    }

    [Theory]
    [InlineData(-1)]
    [InlineData(4)]
    public void IndexOutOfRange_GivesAnEmptyList(int gameIndex)
    {
        Assert.Empty(GamePortMappings.GetPortsForGame(gameIndex));
    }

    [Fact]
    public void EachCallBuildsANewList()
    {
        // Reference comparison: a cached shared list would fail.
        Assert.NotSame(GamePortMappings.GetPortsForGame(0), GamePortMappings.GetPortsForGame(0));
    }
}
