/*
 * Runs two nodes through PluginHost and checks their output spreads by pin name.
 */
using System.Linq;
using VVVV.Host;
using Xunit;

public class NodeTests
{
	[Fact]
	public void GetPictureOSCReadsEachLevel()
	{
		var outputs = PluginHost.Run("GetPictureOSC", "0123456789x");
		// Digit d expects d/9 rounded to two places, and 'x' expects 0.88.
		Assert.Equal(new[] { 0, 0.11, 0.22, 0.33, 0.44, 0.55, 0.66, 0.77, 0.88, 1, 0.88 }, outputs["PictureInFloats"].Cast<double>());
		Assert.Equal(new[] { false }.Concat(Enumerable.Repeat(true, 10)), outputs["PictureInBooleaans"].Cast<bool>());
		// With no slices, the output stays empty.
		Assert.Empty(PluginHost.Run("GetPictureOSC")["PictureInFloats"]);
	}

	[Fact]
	public void MakePictureOSCWritesWhiteAsNine()
	{
		Assert.Equal(new[] { "9", "0" }, PluginHost.Run("MakePictureOSC", "true", "false")["Output"].Cast<string>());
	}
}
