/*
 * Turns the first input string into two output spreads with one slice per character, resizing both
 * on every evaluation: a flag that is false only for '0', and a level that maps '0' to 0, '9' to
 * 1, '1' through '7' to the digit times 0.11, and any other character to 0.88.
 */
namespace VVVV.Nodes {
    using System;
    using System.ComponentModel.Composition;
    using VVVV.PluginInterfaces.V2;
    using VVVV.Core.Logging;

    [PluginInfo(Name = "GetPictureOSC", Category = "String", Help = "Basic template with one string in/out", Tags = "")]
    public class StringGetPictureOSCNode : IPluginEvaluate {
        [Input("PictureInString")]
        private ISpread<string> FInput;

        [Output("PictureInBooleaans")]
        private ISpread<bool> FBooleans;

        [Output("PictureInFloats")]
        private ISpread<double> FFloats;
        

        [Import()]
        private ILogger FLogger;

        //called when data for any output pin is requested
        public void Evaluate(int SpreadMax) {
            // An empty input spread or a null first slice gives an empty string, so both outputs
            // drop to zero slices; input slices after the first are not read.
            string pic = FInput.SliceCount > 0 ? FInput[0] ?? "" : "";
            FFloats.SliceCount = pic.Length;
            FBooleans.SliceCount = pic.Length;
            for(int i = 0; i < FFloats.SliceCount; i++){
                // Example: "09x" gives false, true, true here and 0, 1, 0.88 in the level output.
                FBooleans[i] = pic[i] != '0';
                if(pic[i] == '0')
                {
                    FFloats[i] = 0;
                }else if(pic[i] == '9'){
                    FFloats[i] = 1;
                }else if(pic[i] == '1')
                {
                    FFloats[i] = 0.11;
                }else if(pic[i] == '2'){
                    FFloats[i] = 0.22;
                }else if(pic[i] == '3')
                {
                    FFloats[i] = 0.33;
                }else if(pic[i] == '4'){
                    FFloats[i] = 0.44;
                }else if(pic[i] == '5')
                {
                    FFloats[i] = 0.55;
                }else if(pic[i] == '6'){
                    FFloats[i] = 0.66;
                }else if(pic[i] == '7')
                {
                    FFloats[i] = 0.77;
                }else{
                    FFloats[i] = 0.88;
                }
                
            }

        }
    }
}
