using System.Linq;
using System.Diagnostics.CodeAnalysis;

namespace RALNONO.SPiiPlusNET
{
    public partial class Api
    {
        /// <summary>
        /// Saves controller state into controller flash.
        /// </summary>
        /// <param name="parameters">controller parameters to save</param>
        /// <param name="buffers">program buffers to save</param>
        /// <param name="sPPrograms">Servo Processor Programs (from V3.4002) to save</param>
        /// <param name="userArrays">user array variables to save (from V3.4002)</param>
        public void ControllerSaveToFlash(Axis[] parameters, ProgramBuffer[] buffers, ServoProcessor[] sPPrograms, string userArrays)
        {

        }
    }
}
