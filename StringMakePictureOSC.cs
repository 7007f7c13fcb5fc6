/*
 * Maps a spread of booleans to a spread of strings, one slice per input slice, writing "9" for
 * true and "0" for false.
 */
#region usings
using System;
using System.ComponentModel.Composition;

using VVVV.PluginInterfaces.V1;
using VVVV.PluginInterfaces.V2;
using VVVV.Utils.VColor;
using VVVV.Utils.VMath;

using VVVV.Core.Logging;
#endregion usings

namespace VVVV.Nodes
{
	#region PluginInfo
	[PluginInfo(Name = "MakePictureOSC", Category = "String", Help = "Basic template with one string in/out", Tags = "")]
	#endregion PluginInfo
	public class StringMakePictureOSCNode : IPluginEvaluate
	{
		#region fields & pins
		[Input("PictureInBooleans")]
		private ISpread<bool> FIsWhite;

		[Output("Output")]
		private ISpread<string> FOutput;
		
		[Import()]
		private ILogger FLogger;
		#endregion fields & pins

		//called when data for any output pin is requested
		public void Evaluate(int SpreadMax)
		{
			// Sizing the output from the input keeps the two slice counts equal, so an empty input
			// gives an empty output.
			FOutput.SliceCount = FIsWhite.SliceCount;
			for (int i = 0; i < FOutput.SliceCount; i++)
			{
				// For example, true, false, true becomes "9", "0", "9".
				FOutput[i] = FIsWhite[i] ? "9" : "0";
			}
		}
	}
}
