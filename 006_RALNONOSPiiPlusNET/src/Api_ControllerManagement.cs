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

        /// <summary>
        /// The native function to set the list of protected functions of the program buffer
        /// </summary>
        /// <param name="flags">Conditions to satisfy to get access to buffer functions</param>
        /// <param name="noEditBuffers">Buffers to hide source code for</param>
        /// <param name="noViewBuffers">Functions to hide presence for</param>
        /// <param name="standardVariables">Standard variables to hide</param>
        /// <param name="password">Controller protection password</param>
        /// <param name="timeout">Maximum time the function to wait for the answer. Actual time is doubled to consider the time to perform reconnect</param>
        public void DefineControllerProtection(ControllerProtectionFlags flags, ProgramBuffer[] noEditBuffers, ProgramBuffer[] noViewBuffers, string standardVariables, string password, int timeout)
        {
            
        }
    }
}
