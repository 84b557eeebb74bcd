/*
 * Extends the Api class with application-file methods in pairs: a blocking form that returns a
 * string, and an async form that returns an ACSC_WAITBLOCK and also hands back a preview string
 * through an out parameter. As shown, every method returns null.
 */
using System.Diagnostics.CodeAnalysis;

namespace RALNONO.SPiiPlusNET
{
    public partial class Api
    {
        public ApplicationFileInfo AnalyzeApplication(string fileName)
        {
            
            return null;
        }
        
        public string SaveApplication(string fileName, ApplicationFileInfo info)
        {
            return null;
        }

        public ACSC_WAITBLOCK SaveApplicationAsync(string fileName, ApplicationFileInfo info, out string preview)
        {
            // C# requires an out parameter to be assigned on every path before the method returns,
            // so preview is set to null first.
            preview = null;
            return null;
        }

        public string LoadApplication(string fileName, ApplicationFileInfo info, bool isPreview)
        {
           
            return null;
        }

        public ACSC_WAITBLOCK LoadApplicationAsync(string fileName, ApplicationFileInfo info, bool isPreview, out string preview)
        {
            // Same rule as in SaveApplicationAsync: preview is assigned before the null wait block
            // is returned.
            preview = null;
            return null;
        }

        /// <summary>
        /// Frees the expressions allocated by API AnalyseFile
        /// </summary>
        /// <param name="info">information from file, analysed by earlier call to <see cref="AnalyzeApplication"/></param>
        public void FreeApplication(ApplicationFileInfo info)
        {
           
        }
    }
}
