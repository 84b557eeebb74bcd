using System;
using System.Runtime.InteropServices;


namespace RALNONO.SPiiPlusNET
{
	/// <summary>
	/// This class is a wrap-level class for UMAPI library. It provides an access to all capabilities of UMAPI as
	/// well as additional simplify methods and constructions. This class also provides various functions wraps
	/// that do series of actions using Windows API Resource handles and memory buffers.  
	/// </summary>
	/// <remarks>
	/// Notes: property of SimulationMode is not set via communication with the controller. It is kept locally in the wrap level object. 
	/// </remarks>
	public partial class Api
	{
		

		#region Services

        /// <summary>
        /// Asynchronously activates three-dimensional dynamic error compensation with ten correction maps.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DynamicErrorCompensation3DAAsync(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, double base0, double step0, double base1, double step1, double base2, double step2, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, string correctionMap3Variable, string correctionMap4Variable, string correctionMap5Variable, string correctionMap6Variable, string correctionMap7Variable, string correctionMap8Variable, string correctionMap9Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2)
        {
            // This ten-map overload returns null for every input, including null map names or a
            // zero step. The base and step pairs and the referenced inputs are not validated here.
            return null;
        }

        /// <summary>
        /// Activates three-dimensional dynamic error compensation defined by axis commands with two correction maps.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DynamicErrorCompensationN3D2(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, string axis0Commands, string axis1Commands, string axis2Commands, string correctionMap0Variable, string correctionMap1Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2)
        {
        }

        /// <summary>
        /// Asynchronously activates three-dimensional dynamic error compensation defined by axis commands with two correction maps.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DynamicErrorCompensationN3D2Async(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, string axis0Commands, string axis1Commands, string axis2Commands, string correctionMap0Variable, string correctionMap1Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2)
        {
            // Returns null whatever the axis command strings contain. The synchronous
            // DynamicErrorCompensationN3D2 also returns without doing anything.
            return null;
        }

        /// <summary>
        /// Activates three-dimensional dynamic error compensation defined by axis commands with three correction maps.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DynamicErrorCompensationN3D3(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, string axis0Commands, string axis1Commands, string axis2Commands, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2)
        {
        }

        /// <summary>
        /// Asynchronously activates three-dimensional dynamic error compensation defined by axis commands with three correction maps.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DynamicErrorCompensationN3D3Async(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, string axis0Commands, string axis1Commands, string axis2Commands, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2)
        {
            // This three-map asynchronous variant returns null, and no argument is checked or
            // used.
            return null;
        }

        /// <summary>
        /// Activates three-dimensional dynamic error compensation defined by axis commands with five correction maps.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DynamicErrorCompensationN3D5(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, string axis0Commands, string axis1Commands, string axis2Commands, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, string correctionMap3Variable, string correctionMap4Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2)
        {
        }

        /// <summary>
        /// Asynchronously activates three-dimensional dynamic error compensation defined by axis commands with five correction maps.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DynamicErrorCompensationN3D5Async(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, string axis0Commands, string axis1Commands, string axis2Commands, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, string correctionMap3Variable, string correctionMap4Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2)
        {
            // This five-map asynchronous variant returns null, and no argument is checked or used.
            return null;
        }

        /// <summary>
        /// Activates three-dimensional dynamic error compensation defined by axis commands with ten correction maps.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DynamicErrorCompensationN3DA(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, string axis0Commands, string axis1Commands, string axis2Commands, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, string correctionMap3Variable, string correctionMap4Variable, string correctionMap5Variable, string correctionMap6Variable, string correctionMap7Variable, string correctionMap8Variable, string correctionMap9Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2)
        {
        }

        /// <summary>
        /// Asynchronously activates three-dimensional dynamic error compensation defined by axis commands with ten correction maps.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DynamicErrorCompensationN3DAAsync(DynamicErrorCompensationFlags flags, Axis axis0, Axis axis1, Axis axis2, Zone zone, string axis0Commands, string axis1Commands, string axis2Commands, string correctionMap0Variable, string correctionMap1Variable, string correctionMap2Variable, string correctionMap3Variable, string correctionMap4Variable, string correctionMap5Variable, string correctionMap6Variable, string correctionMap7Variable, string correctionMap8Variable, string correctionMap9Variable, int referencedAxisOrAnalogInput0, int referencedAxisOrAnalogInput1, int referencedAxisOrAnalogInput2)
        {
            // This ten-map command-defined variant returns null. Callers awaiting a wait block
            // from it get none.
            return null;
        }

        #endregion
		   

        #region ACSPL+ numeric variables manupulations
        /// <summary>
        /// Enables an easy way to copy a collection of reals from a given external file to an ACSPL+ vriable.
        /// </summary>
        /// <param name="nBuf">Communication Buffer, to be used for the purpose of variable definition on CMDBUF.</param>
        /// <param name="var">Target variable.</param>
        /// <param name="from1">Left boundary for first variable parameter (dimension 1).</param>
        /// <param name="to1">Right boundary for first variable parameter (dimension 1).</param>
        /// <param name="from2">Left boundary for second variable parameter (dimension 2).</param>
        /// <param name="to2">Right boundary for second variable parameter (dimension 2).</param>  
        /// <param name="filename">Full path to the data file (delimiters are SPACE or CR).</param> 
        /// <seealso cref="LoadFileToRealVariableAsync"/>
        /// <seealso cref="LoadFileToIntegerVariableAsync"/>
        /// <seealso cref="LoadFileToIntegerVariable"/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void LoadFileToRealVariable(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, string filename)
		{
            //This is a stub
		}

        /// <summary>
        /// Asynchronously enables an easy way to copy a collection of reals fro a given external file to an ACSPL+ vriable.
        /// </summary>
        /// <param name="nBuf">Communication Buffer, to be used for the purpose of variable definition on CMDBUF.</param>
        /// <param name="var">Target variable.</param>
        /// <param name="from1">Left boundary for first variable parameter (dimension 1).</param>
        /// <param name="to1">Right boundary for first variable parameter (dimension 1).</param>
        /// <param name="from2">Left boundary for second variable parameter (dimension 2).</param>
        /// <param name="to2">Right boundary for second variable parameter (dimension 2).</param>  
        /// <param name="filename">Full path to the data file (delimiters are SPACE or CR).</param> 
        /// <seealso cref="LoadFileToRealVariable"/>
        /// <seealso cref="LoadFileToIntegerVariableAsync"/>
        /// <seealso cref="LoadFileToIntegerVariable"/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ACSC_WAITBLOCK LoadFileToRealVariableAsync(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, string filename)
		{
            //This is a stub
            return null;
		}


		/// <summary>
		/// Enables an easy way to copy a collection of integers fro a given external file to an ACSPL+ vriable.
		/// </summary>
        /// <param name="nBuf">Communication Buffer, to be used for the purpose of variable definition on CMDBUF.</param>
        /// <param name="var">Target variable.</param>
        /// <param name="from1">Left boundary for first variable parameter (dimension 1).</param>
        /// <param name="to1">Right boundary for first variable parameter (dimension 1).</param>
        /// <param name="from2">Left boundary for second variable parameter (dimension 2).</param>
        /// <param name="to2">Right boundary for second variable parameter (dimension 2).</param>  
        /// <param name="filename">Full path to the data file (delimiters are SPACE or CR).</param> 
        /// <seealso cref="LoadFileToIntegerVariableAsync"/>
        /// <seealso cref="LoadFileToRealVariable"/>
        /// <seealso cref="LoadFileToRealVariableAsync"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void LoadFileToIntegerVariable(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, string filename)
		{
            //This is a stub
		}

        /// <summary>
        /// Asynchronously control upload of a collection of integers fro a given external file to an ACSPL+ vriable.
        /// </summary>
        /// <param name="nBuf">Communication Buffer, to be used for the purpose of variable definition on CMDBUF.</param>
        /// <param name="var">Target variable.</param>
        /// <param name="from1">Left boundary for first variable parameter (dimension 1).</param>
        /// <param name="to1">Right boundary for first variable parameter (dimension 1).</param>
        /// <param name="from2">Left boundary for second variable parameter (dimension 2).</param>
        /// <param name="to2">Right boundary for second variable parameter (dimension 2).</param>  
        /// <param name="filename">Full path to the data file (delimiters are SPACE or CR).</param> 
        /// <seealso cref="LoadFileToIntegerVariable"/>
        /// <seealso cref="LoadFileToRealVariable"/>
        /// <seealso cref="LoadFileToRealVariableAsync"/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ACSC_WAITBLOCK LoadFileToIntegerVariableAsync(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, string filename)
		{
            //This is a stub
            return null;
		}


  
        #endregion



        #region Log information methods
        /// <summary>
        /// Sets log file options
        /// </summary>
        /// <param name="detalization">Log detalization level</param>
        /// <param name="presentation">Log file presentation formats</param>
        /// <remarks> 
        /// LogBitMask better to start with the value of ACSC_LOG_DETALIZATION_LEVEL_DISABLE, which is 0x00000000
        /// In continue you can add desired detalization options: ACSC_LOG_DETALIZATION_LEVEL_NORMAL,  ACSC_LOG_DETALIZATION_LEVEL_OVER_ETHERNET,  ACSC_LOG_DETALIZATION_LEVEL_SPLIT_LOWLEVEL_COMMUNICATION, ACSC_LOG_DETALIZATION_LEVEL_COMMANDS, ACSC_LOG_DETALIZATION_LEVEL_COMMAND_STATUS, ACSC_LOG_DETALIZATION_LEVEL_FUNCTION_CALLS
        /// For the presentation format you can use one or more members of ACSC_LOG_DATA_PRESENTATION 
        /// </remarks>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void SetLogFileOptions(ACSC_LOG_DETALIZATION_LEVEL detalization, ACSC_LOG_DATA_PRESENTATION presentation)
		{
		}

        #endregion


        #region File handling

        /// <summary>
        /// Sends ACSPL+ file (binary) to the controller, register it in the same way
        /// as command LOAD of RALNONO monitor would do. Therefore, the route does not actually
        /// matter.
        /// </summary>
        /// <param name="dest">Communication Buffer to be used for temporary variable definition on command buffer.</param>
        /// <param name="destName">Target variable name on the controller.</param>
        /// <param name="from1">Left boundary for first variable parameter (dimension 1).</param>
        /// <param name="to1">Right boundary for first variable parameter (dimension 1).</param>
        /// <param name="from2">Left boundary for second variable parameter (dimension 2).</param>
        /// <param name="to2">Right boundary for second variable parameter (dimension 2).</param>  
        /// <param name="srcFileName">Source file name on the host.</param>
        /// <param name="srcNumFormat">Source file format (for meaningful address calculation during transposition).</param>
        /// <param name="bTranspose">true if the file should be transposed. Transpose is not defined for ACSPL+files (variables.dump, dataxx.dat - any integer, or real, linear and pair) and should be False by default.</param>
        /// <seealso cref="LoadDataToControllerAsync"/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void LoadDataToController(int dest, string destName, int from1, int to1, int from2, int to2, string srcFileName, int srcNumFormat, bool bTranspose)
        {
        }

        /// <summary>
        /// Asynchronously sends ACSPL+ file (binary) to the controller, register it in the same way
        /// as command LOAD of RALNONO monitor would do. Therefore, the route does not actually
        /// matter.
        /// </summary>
        /// <param name="dest">Communication Buffer to be used for temporary variable definition on command buffer.</param>
        /// <param name="destName">Target variable name on the controller.</param>
        /// <param name="from1">Left boundary for first variable parameter (dimension 1).</param>
        /// <param name="to1">Right boundary for first variable parameter (dimension 1).</param>
        /// <param name="from2">Left boundary for second variable parameter (dimension 2).</param>
        /// <param name="to2">Right boundary for second variable parameter (dimension 2).</param>  
        /// <param name="srcFileName">Source file name on the host.</param>
        /// <param name="srcNumFormat">Source file format (for meaningful address calculation during transposition).</param>
        /// <param name="bTranspose">true if the file should be transposed. Transpose is not defined for ACSPL+files (variables.dump, dataxx.dat - any integer, or real, linear and pair) and should be False by default.</param>
        /// <returns>Asynchronous waitblock.</returns>
        /// <seealso cref="LoadDataToController"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ACSC_WAITBLOCK LoadDataToControllerAsync(int dest, string destName, int from1, int to1, int from2, int to2, string srcFileName, int srcNumFormat, bool bTranspose)
        {
            //This is a stub
            return null;
		}

        /// <summary>
        /// Uploads ACSPL+ file (binary) from the controller to the host, register it in the same way
        /// as command UPLOAD of RALNONO monitor would do.
        /// </summary>
        /// <param name="src">Source variable on the controller.</param>
        /// <param name="srcName">Source name on the controller.  Note that srcName is currently trimmed after 10 characters!</param>
        /// <param name="srcNumFormat">Source file format (for meaningful address calculation during transposition)</param>
        /// <param name="from1">Left boundary for first variable parameter (dimension 1).</param>
        /// <param name="to1">Right boundary for first variable parameter (dimension 1).</param>
        /// <param name="from2">Left boundary for second variable parameter (dimension 2).</param>
        /// <param name="to2">Right boundary for second variable parameter (dimension 2).</param>  
        /// <param name="destFileName">Target file name on the host.</param>
        /// <param name="destNumFormat">Target file format (for meaningful address calculation during transposition).</param>
        /// <param name="bTranspose">true if the file should be transposed. Transpose is not defined for ACSPL+files (variables.dump, dataxx.dat - any integer, or real, linear and pair) and should be False by default.</param>
        /// <seealso cref="UploadDataFromControllerAsync"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UploadDataFromController(int src, string srcName, int srcNumFormat, int from1, int to1, int from2, int to2, string destFileName, string destNumFormat, bool bTranspose)
		{
		}


        /// <summary>
        /// Asynchronously uploads ACSPL+ file (binary) from the controller to the host, register it in the same way
        /// as command UPLOAD of RALNONO monitor would do.
        /// </summary>
        /// <param name="src">Source variable on the controller.</param>
        /// <param name="srcName">Source name on the controller.  Note that srcName is trimmed after 10 characters!</param>
        /// <param name="srcNumFormat">Source file format (for meaningful address calculation during transposition).</param>
        /// <param name="from1">Left boundary for first variable parameter (dimension 1).</param>
        /// <param name="to1">Right boundary for first variable parameter (dimension 1).</param>
        /// <param name="from2">Left boundary for second variable parameter (dimension 2).</param>
        /// <param name="to2">Right boundary for second variable parameter (dimension 2).</param>  
        /// <param name="destFileName">Target file name on the host.</param>
        /// <param name="destNumFormat">Target file format (for meaningful address calculation during transposition).</param>
        /// <param name="bTranspose">true if the file should be transposed. Transpose is not defined for ACSPL+files (variables.dump, dataxx.dat - any integer, or real, linear and pair) and should be False by default.</param>
        /// <returns>Asynchronous waitblock.</returns>
        /// <seealso cref="LoadDataToControllerAsync"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ACSC_WAITBLOCK UploadDataFromControllerAsync(int src, string srcName, int srcNumFormat, int from1, int to1, int from2, int to2, string destFileName, string destNumFormat, bool bTranspose)
        {
            //This is a stub
            return null;
		}


        /// <summary>
        /// Copies a file to the controller. Source Path name on host should conform Windows conventions. Destination file name is allowed to be any file 
        /// but controller reserved names.
        /// </summary>
        /// <remarks>If a file with the same name resides on the controller the operation raises an error -230. The user must delete it beforehand.</remarks>
        /// <param name="sourceFileName">Source file name on host to be copied to the controller.</param>
        /// <param name="destinationFileName">Target file name on the controller.</param>
        /// <seealso cref="CopyFileToControllerAsync"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CopyFileToController(string sourceFileName, string destinationFileName)
        {
        }

        /// <summary>
        /// Asynchronously copies a file to the controller. Source Path name on host should conform Windows conventions. Destination file name is allowed to be any file 
        /// but controller reserved names.
        /// </summary>
        /// <remarks>If a file with the same name resides on the controller the operation raises an error -230. The user must delete it beforehand.</remarks>
        /// <param name="sourceFileName">Source file name on host to be copied.</param>
        /// <param name="destinationFileName">Target file name on the controller.</param>
        /// <returns>Asynchronous waitblock.</returns>
        /// <seealso cref="CopyFileToController"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ACSC_WAITBLOCK CopyFileToControllerAsync(string sourceFileName, string destinationFileName)
        {
            //This is a stub
            return null;
		}

        /// <summary>
        /// Deletes a file from Drive C by command issued from host computer. File name could be any file which name does not correspond to 
        /// controller reserved names.
        /// </summary>
        /// <param name="fileName">File name to be deleted.</param>
        /// <seealso cref="DeleteFileFromControllerAsync"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DeleteFileFromController(string fileName)
        {
        }


        /// <summary>
        /// Asynchronously deletes a file from Drive C by command issued from host computer. File name could be any file which name does not correspond to 
        /// controller reserved names.
        /// </summary>
        /// <param name="fileName">File name to be deleted.</param>
        /// <returns>Waitblock</returns>
        /// <seealso cref="DeleteFileFromController"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public ACSC_WAITBLOCK DeleteFileFromControllerAsync(string fileName)
        {
            //This is a stub
            return null;
		}


        #endregion




        #region Misc

        /// <summary>
        /// Forwards an emergency signal received from controller to all Api instances created within the current AppDomain.
        /// UI application can use this method to propagate a button-driven emergency command. 
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void RegisterEmergencyStop()
        {
        }

        /// <summary>
        /// Unregister this Api instance from emergency forwarding list.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UnregisterEmergencyStop()
        {
        }

        /// <summary>
        /// Gets the version of UM. The method is deprecated. It is maintained for compatibility but normally should not be used any more. Microsoft constants 
        /// for major, minor and patch version should be used instead.
        /// </summary>
        /// <returns>32-bit unsigned integer representing 24 LSBs of UM version: major, minor and patch - 8 bits each. </returns>   
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public uint GetUMDVersion()
		{
            //This is a stub
			return 0;
		}

        /// <summary>
        /// Reboots the controller or the application.
        /// </summary>
        /// <param name="timeout">Number of milliseconds before the application or controller will restart.</param>
        /// <remarks> Controller (or simulator) can be losed for the Api object regardless to the reestablishment of connection.
        /// Subscribers should deal with this "forced" event. </remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ControllerReboot(int timeout)
        {
        }

        /// <summary>
        /// Reboots the controller to the factory state.
        /// </summary>
        /// <param name="timeout">Number of milliseconds before the controller will restart.</param>
        /// <remarks> Controller (or simulator) can be losed for the Api object regardless to the reestablishment of connection.
        /// Subscribers should deal with this "forced" event. </remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ControllerFactoryDefault(int timeout)
        {
        }

   

        #endregion

        #region EtherCAT


        #region Legacy methods (without ETHERCAT_FLAGS_N - Add the number of injected slaves) - works with only one station

        /// <summary>
        /// Obsolete.
        /// </summary>
        /// <seealso cref="GetEtherCATStateAsync"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public EtherCATFlags GetEtherCATState()
        { return new EtherCATFlags();}
        /// <summary>
        /// Obsolete.
        /// </summary>
        /// <seealso cref="GetEtherCATState"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetEtherCATStateAsync()
        { return null; }
        /// <summary>
        /// Obsolete.
        /// </summary>
        /// <seealso cref="GetEtherCATErrorAsync"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public int GetEtherCATError()
        { return 0; }
        /// <summary>
        /// Obsolete.
        /// </summary>
        /// <seealso cref="GetEtherCATError"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetEtherCATErrorAsync()
        { return null; }

        /// <summary>
        /// Obsolete. Maps input offset to a double variable.
        /// </summary>
        /// <seealso cref="MapEtherCATInputAsync"/>
        /// <seealso cref="Api.MapEtherCATOutput"/>
        /// <seealso cref="Api.UnmapEtherCATInputsOutputs"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
         public void MapEtherCATInput(EtherCATFlags flags, int offset, string variableName)
        { }

        /// <summary>
        /// Obsolete. Maps input offset to a double variable.
        /// </summary>
        /// <seealso cref="MapEtherCATInput"/>
        /// <seealso cref="Api.MapEtherCATOutputAsync"/>
        /// <seealso cref="Api.UnmapEtherCATInputsOutputsAsync"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK MapEtherCATInputAsync(EtherCATFlags flags, int offset, string variableName)
        { return null; }

        /// <summary>
        /// Obsolete. Maps output offset to a double variable.
        /// </summary>
        /// <seealso cref="MapEtherCATOutputAsync"/>
        /// <seealso cref="Api.MapEtherCATInput"/>
        /// <seealso cref="Api.UnmapEtherCATInputsOutputs"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void MapEtherCATOutput(EtherCATFlags flags, int offset, string variableName)
        { }

        /// <summary>
        /// Obsolete. Maps output offset to a double variable.
        /// </summary>
        /// <seealso cref="MapEtherCATOutput"/>
        /// <seealso cref="Api.MapEtherCATInputAsync"/>
        /// <seealso cref="Api.UnmapEtherCATInputsOutputsAsync"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK MapEtherCATOutputAsync(EtherCATFlags flags, int offset, string variableName)
        { return null; }
        /// <summary>
        /// Obsolete. Removes mapping all EtherCAT inputs and outputs.
        /// </summary>
        /// <seealso cref="UnmapEtherCATInputsOutputsAsync"/>
        /// <seealso cref="Api.MapEtherCATInput"/>
        /// <seealso cref="Api.MapEtherCATOutput"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void UnmapEtherCATInputsOutputs()
        { }
        /// <summary>
        /// Obsolete. Removes mapping all EtherCAT inputs and outputs.
        /// </summary>
        /// <seealso cref="UnmapEtherCATInputsOutputs"/>
        /// <seealso cref="Api.MapEtherCATInputAsync"/>
        /// <seealso cref="Api.MapEtherCATOutputAsync"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK UnmapEtherCATInputsOutputsAsync()
        { return null; }

        /// <summary>
        /// Returns index of the slave on the EtherCAT chain. This method iterates the EtherCAT topology until the result of 
        /// the multiplication of occurences of the slave with the manufacturer ID exceeds the count inserted in the method argument
        /// <para/>Example: EtherCAT network contains 4 slaves with the same manufacturer ID. When the method is called with the count argument set to 3
        ///, the method will return the index of the slave third occurrence regardless of the number of the slave's appearance.
        /// </summary>
        /// <param name="vendorID">Manufacturer ID</param>
        /// <param name="productID">Product ID</param>
        /// <param name="count">Occurences count</param>
        /// <returns>Index of the slave.</returns>
        /// <seealso cref="GetEtherCATSlaveIndexAsync"/>
        /// <seealso cref="Api.GetEtherCATSlaveVendorID"/>
        /// <seealso cref="Api.GetEtherCATSlaveProductID"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetEtherCATSlaveIndex(int vendorID, int productID, int count)
        { return 0; }
        /// <summary>
        /// Returns index of the slave on the EtherCAT chain.
        /// </summary>
        /// <param name="vendorID">Manufacturer ID</param>
        /// <param name="productID">Product ID</param>
        /// <param name="count">Occurences count</param>
        /// <seealso cref="GetEtherCATSlaveIndex"/>
        /// <seealso cref="Api.GetEtherCATSlaveVendorIDAsync"/>
        /// <seealso cref="Api.GetEtherCATSlaveProductIDAsync"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetEtherCATSlaveIndexAsync(int vendorID, int productID, int count)
        { return null; }

        /// <summary>
        /// Returns the value north the register which stores real slave offset
        /// <para/>Example: The drive you connect to stores it's actual position in a register
        /// ,which offset is known. This method can be used to fetch the actual value.
        /// </summary>
        /// <param name="variableName">Name of the input double variable.</param>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <seealso cref="GetEtherCATSlaveOffsetAsync"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetEtherCATSlaveOffset(string variableName, int slaveIndex)
        { return 0; }
        /// <summary>
        /// Returns the value north the register which stores real slave offset
        /// <para/>Example: The drive you connect to stores it's actual position in a register
        /// ,which offset is known. This method can be used to fetch the actual value.
        /// </summary>
        /// <param name="variableName">Name of the input double variable.</param>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <seealso cref="GetEtherCATSlaveOffset"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetEtherCATSlaveOffsetAsync(string variableName, int slaveIndex)
        { return null; }
        /// <summary>
        /// Returns the value north the register which stores real slave offset
        /// <para/>Example: The drive you connect to stores it's actual position in a register
        /// ,which offset is known. This method can be used to fetch the actual value.
        /// </summary>
        /// <param name="variableName">Name of the input double variable.</param>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <seealso cref="GetEtherCATSlaveOffsetV2Async"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetEtherCATSlaveOffsetV2(EtherCATFlags flags, string variableName, int slaveIndex)
        { return 0; }
        /// <summary>
        /// Returns the value north the register which stores real slave offset
        /// <para/>Example: The drive you connect to stores it's actual position in a register
        /// ,which offset is known. This method can be used to fetch the actual value.
        /// </summary>
        /// <param name="variableName">Name of the input double variable.</param>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <seealso cref="GetEtherCATSlaveOffsetV2"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetEtherCATSlaveOffsetV2Async(EtherCATFlags flags, string variableName, int slaveIndex)
        { return null; }

        /// <summary>
        /// Returns the product vendor ID of each slave.
        /// </summary>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <seealso cref="GetEtherCATSlaveVendorIDAsync"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetEtherCATSlaveVendorID(int slaveIndex)
        { return 0; }
        /// <summary>
        /// Returns the product vendor ID of each slave.
        /// </summary>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <seealso cref="GetEtherCATSlaveVendorID"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetEtherCATSlaveVendorIDAsync(int slaveIndex)
        { return null; }
        /// <summary>
        /// Returns the product vendor ID of each slave.
        /// </summary>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <seealso cref="GetEtherCATSlaveVendorIDV2Async"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetEtherCATSlaveVendorIDV2(EtherCATFlags flags, int slaveIndex)
        { return 0; }
        /// <summary>
        /// Returns the product vendor ID of each slave.
        /// </summary>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <seealso cref="GetEtherCATSlaveVendorIDV2"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetEtherCATSlaveVendorIDV2Async(EtherCATFlags flags, int slaveIndex)
        { return null; }

        /// <summary>
        /// Returns a 32-bit number, which can be used to uniquely identifying a product at a particular manufacturer. 
        /// </summary>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <seealso cref="GetEtherCATSlaveSerialNumberAsync"/>
        /// <seealso cref="Api.GetEtherCATSlaveVendorID"/>
        /// <seealso cref="Api.GetEtherCATSlaveProductID"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetEtherCATSlaveSerialNumber(EtherCATFlags flags, int slaveIndex)
        { return 0; }
        /// <summary>
        /// Returns a 32-bit number, which can be used to uniquely identifying a product at a particular manufacturer.
        /// </summary>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <seealso cref="GetEtherCATSlaveSerialNumber"/>
        /// <seealso cref="Api.GetEtherCATSlaveVendorIDAsync"/>
        /// <seealso cref="Api.GetEtherCATSlaveProductIDAsync"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetEtherCATSlaveSerialNumberAsync(EtherCATFlags flags, int slaveIndex)
        { return null; }

        /// <summary>
        /// Returns a 32-bit number, which can be used to identify a product at a particular manufacturer.
        /// </summary>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <seealso cref="GetEtherCATSlaveProductIDAsync"/>
        /// <seealso cref="Api.GetEtherCATSlaveVendorID"/>  
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetEtherCATSlaveProductID(int slaveIndex)
        { return 0; }
        /// <summary>
        /// Returns a 32-bit number, which can be used to identify a product at a particular manufacturer.
        /// </summary>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <seealso cref="GetEtherCATSlaveProductID"/>
        /// <seealso cref="Api.GetEtherCATSlaveVendorIDAsync"/>  
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetEtherCATSlaveProductIDAsync(int slaveIndex)
        { return null; }
        /// <summary>
        /// Returns a 32-bit number, which can be used to identify a product at a particular manufacturer.
        /// </summary>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <seealso cref="GetEtherCATSlaveProductIDV2Async"/>
        /// <seealso cref="Api.GetEtherCATSlaveVendorIDV2"/>  
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetEtherCATSlaveProductIDV2(EtherCATFlags flags, int slaveIndex)
        { return 0; }
        /// <summary>
        /// Returns a 32-bit number, which can be used to identify a product at a particular manufacturer.
        /// </summary>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <seealso cref="GetEtherCATSlaveProductIDV2"/>
        /// <seealso cref="Api.GetEtherCATSlaveVendorIDV2Async"/>  
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetEtherCATSlaveProductIDV2Async(EtherCATFlags flags, int slaveIndex)
        { return null; }

        /// <summary>
        /// Returns the revision number of the slave. This revision number is divided into a major and minor revision
        /// </summary>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <seealso cref="GetEtherCATSlaveRevisionAsync"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetEtherCATSlaveRevision(int slaveIndex)
        { return 0; }
        /// <summary>
        /// Returns the revision number of the slave. This revision number is divided into a major and minor revision
        /// </summary>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <seealso cref="GetEtherCATSlaveRevision"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetEtherCATSlaveRevisionAsync(int slaveIndex)
        { return null; }
        /// <summary>
        /// Returns the revision number of the slave. This revision number is divided into a major and minor revision
        /// </summary>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <seealso cref="GetEtherCATSlaveRevisionV2Async"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetEtherCATSlaveRevisionV2(EtherCATFlags flags, int slaveIndex)
        { return 0; }
        /// <summary>
        /// Returns the revision number of the slave. This revision number is divided into a major and minor revision
        /// </summary>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <seealso cref="GetEtherCATSlaveRevisionV2"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetEtherCATSlaveRevisionV2Async(EtherCATFlags flags, int slaveIndex)
        { return null; }

        /// <summary>
        /// Returns the slave type. The first few characters indicate the manufacturer code (Deprecated for CoE).
        /// </summary>
        /// <param name="vendorID">Manufacturer ID</param>
        /// <param name="productID">Product ID</param>
        /// <seealso cref="GetEtherCATSlaveTypeAsync"/>
        /// <seealso cref="Api.GetEtherCATSlaveVendorID"/> 
        /// <seealso cref="Api.GetEtherCATSlaveProductID"/> 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetEtherCATSlaveType(int vendorID, int productID)
        { return 0; }
        /// <summary>
        /// Returns the slave type. The first few characters indicate the manufacturer code (Deprecated for CoE).
        /// </summary>
        /// <param name="vendorID">Manufacturer ID</param>
        /// <param name="productID">Product ID</param>
        /// <seealso cref="GetEtherCATSlaveType"/> 
        /// <seealso cref="Api.GetEtherCATSlaveVendorIDAsync"/> 
        /// <seealso cref="Api.GetEtherCATSlaveProductIDAsync"/> 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetEtherCATSlaveTypeAsync(int vendorID, int productID)
        { return null; }

        /// <summary>
        /// Returns the slave state.
        /// </summary>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <seealso cref="GetEtherCATSlaveStateAsync"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetEtherCATSlaveState(int slaveIndex)
        { return 0; }
        /// <summary>
        /// Returns the slave state.
        /// </summary>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <seealso cref="GetEtherCATSlaveState"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetEtherCATSlaveStateAsync(int slaveIndex)
        { return null; }
        /// <summary>
        /// Returns the slave state.
        /// </summary>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <seealso cref="GetEtherCATSlaveStateV2Async"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetEtherCATSlaveStateV2(EtherCATFlags flags, int slaveIndex)
        { return 0; }
        /// <summary>
        /// Returns the slave state.
        /// </summary>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <seealso cref="GetEtherCATSlaveStateV2"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetEtherCATSlaveStateV2Async(EtherCATFlags flags, int slaveIndex)
        { return null; }

        /// <summary>
        /// Download the file over EtherCAT.
        /// </summary>
        /// <param name="path">Path to the file.</param>
        /// <param name="filename">Name of the file.</param>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <seealso cref="DownloadFileOverEtherCATAsync"/>
        /// <seealso cref="Api.GetEtherCATSlaveVendorIDV2"/>
        /// <seealso cref="Api.GetEtherCATSlaveProductIDV2"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void DownloadFileOverEtherCAT(string path,string filename, int slaveIndex)
        { }
        /// <summary>
        /// Download the file over EtherCAT.
        /// </summary>
        /// <param name="path">Path to the file.</param>
        /// <param name="filename">Name of the file.</param>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <seealso cref="DownloadFileOverEtherCAT"/>
        /// <seealso cref="Api.GetEtherCATSlaveVendorIDV2"/>
        /// <seealso cref="Api.GetEtherCATSlaveProductIDV2"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK DownloadFileOverEtherCATAsync(string path,string filename, int slaveIndex)
        { return null; }

        /// <summary>
        /// Read value directly from the internal EtherCAT memory. The user must be aware of the physical position of the marameters.
        /// </summary>
        /// <param name="flags">Command flags.</param>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <param name="index">Parameter index.</param>
        /// <param name="subIndex">Parameter subindex.</param>
        /// <seealso cref="ReadSDOValueOverEtherCATAsync"/>
        /// <seealso cref="Api.WriteSDOValueOverEtherCAT"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double ReadSDOValueOverEtherCAT(EtherCATFlags flags, int slaveIndex, int index, int subIndex)
        { return 0; }

        /// <summary>
        /// Read value directly from the internal EtherCAT memory. Asynchronous.
        /// </summary>
        /// <param name="flags">Command flags.</param>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <param name="index">Parameter index.</param>
        /// <param name="subIndex">Parameter subindex.</param>
        /// <seealso cref="ReadSDOValueOverEtherCAT"/>
        /// <seealso cref="WriteSDOValueOverEtherCATAsync"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ReadSDOValueOverEtherCATAsync(EtherCATFlags flags, int slaveIndex, int index, int subIndex)
        { return null; }

        /// <summary>
        /// Write value directly from the internal EtherCAT memory. The user must be aware of the physical position of the marameters.
        /// <para/>Example: Actual position of an EtherCAT motor is stored in the register with index 10 offset.
        /// In order to read it you should call ReadEtherCATMemory with 10 as offset inseted as a function argument.
        /// </summary>
        /// <param name="flags">Command flags.</param>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <param name="index">Parameter index.</param>
        /// <param name="subIndex">Parameter subindex.</param>
        /// <param name="value">Value to be written.</param>
        /// <seealso cref="WriteSDOValueOverEtherCATAsync"/>
        /// <seealso cref="Api.ReadSDOValueOverEtherCAT"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void WriteSDOValueOverEtherCAT(EtherCATFlags flags, int slaveIndex, int index, int subIndex, double value)
        { }

        /// <summary>
        /// Write value directly from the internal EtherCAT memory. Asynchronous
        /// </summary>
        /// <param name="flags">Command flags.</param>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <param name="index">Parameter index.</param>
        /// <param name="subIndex">Parameter subindex.</param>
        /// <param name="value">Value to be written.</param>
        /// <seealso cref="WriteSDOValueOverEtherCAT"/>
        /// <seealso cref="ReadSDOValueOverEtherCATAsync"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK WriteSDOValueOverEtherCATAsync(EtherCATFlags flags, int slaveIndex, int index, int subIndex, double value)
        { return null; }

        /// <summary>
        /// Read the amount of demanded cyclic motion when the controller does not use internal cyclic communication.
        /// </summary>
        /// <param name="flags">Command flags.</param>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <param name="offset">Position of the register.</param>
        /// <seealso cref="GetEtherCATSlaveRegisterAsync"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetEtherCATSlaveRegister(EtherCATFlags flags, int slaveIndex, int offset)
        { return 0; }

        /// <summary>
        /// Read the amount of demanded cyclic motion when the controller does not use internal cyclic communication. Asynchronous
        /// </summary>
        /// <param name="flags">Command flags.</param>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <param name="offset">Position of the register.</param>
        /// <seealso cref="GetEtherCATSlaveRegister"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetEtherCATSlaveRegisterAsync(EtherCATFlags flags, int slaveIndex, int offset)
        { return null; }

        /// <summary>
        /// Clears the amount of demanded cyclic motion when the controller does not use internal cyclic communication.
        /// </summary>
        /// <param name="flags">Command flags.</param>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <param name="offset">Position of the register.</param>
        /// <seealso cref="ClearEtherCATSlaveRegisterAsync"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void ClearEtherCATSlaveRegister(EtherCATFlags flags, int slaveIndex, int offset)
        { }

        /// <summary>
        /// Clears the amount of demanded cyclic motion when the controller does not use internal cyclic communication. Asynchronous.
        /// </summary>
        /// <param name="flags">Command flags.</param>
        /// <param name="slaveIndex">Index of the slave.</param>
        /// <param name="offset">Position of the register.</param>
        /// <seealso cref="ClearEtherCATSlaveRegister"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ClearEtherCATSlaveRegisterAsync(EtherCATFlags flags, int slaveIndex, int offset)
        { return null; }

        /// <summary>
        /// Returns the GetEtherCATSlavesCount.
        /// </summary>
        /// <param name="flags">Command flags.</param>
        /// <seealso cref="GetEtherCATSlavesCountAsync"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetEtherCATSlavesCount(EtherCATFlags flags)
        { return 0; }
        /// <summary>
        /// Returns the GetEtherCATSlavesCount.
        /// </summary>
        /// <param name="flags">Command flags.</param>
        /// <seealso cref="GetEtherCATSlavesCount"/>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetEtherCATSlavesCountAsync(EtherCATFlags flags)
        { return null; }



        #endregion

        #region Normal method versions (with ETHERCAT_FLAGS_N - Add the number of injected slaves)

      



        #endregion

        #endregion


        #region Memory management

        /// <summary>
        /// Returns size of occupied memory
        /// </summary> 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetVolatileMemoryUsage()
        { return 0; }
        /// <summary>
        /// Returns size of occupied memory
        /// </summary> 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetVolatileMemoryUsageAsync()
        { return null; }


        /// <summary>
        /// Returns size of total accessible memory
        /// </summary> 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetVolatileMemoryTotal()
        { return 0; }
        /// <summary>
        /// Returns size of total accessible memory
        /// </summary> 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetVolatileMemoryTotalAsync()
        { return null; }

        /// <summary>
        /// Returns size of free memory
        /// </summary> 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetVolatileMemoryFree()
        { return 0; }
        /// <summary>
        /// Returns size of free memory
        /// </summary> 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetVolatileMemoryFreeAsync()
        { return null; }

        /// <summary>
        /// Returns size of occupied memory
        /// </summary> 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetNonVolatileMemoryUsage()
        { return 0; }
        /// <summary>
        /// Returns size of occupied memory
        /// </summary> 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetNonVolatileMemoryUsageAsync()
        { return null; }
        /// <summary>
        /// Returns size of total accessible memory
        /// </summary> 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetNonVolatileMemoryTotal()
        { return 0; }
        /// <summary>
        /// Returns size of total accessible memory
        /// </summary> 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetNonVolatileMemoryTotalAsync()
        { return null; }
        /// <summary>
        /// Returns size of free memory
        /// </summary> 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public double GetNonVolatileMemoryFree()
        { return 0; }
        /// <summary>
        /// Returns size of free memory
        /// </summary> 
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK GetNonVolatileMemoryFreeAsync()
        { return null; }

        #endregion


        #region PiiPlusSC support

        /// <summary>
        /// Starts the PiiPlusSC motion server on a local host.
        /// </summary>
        /// <seealso cref="StopSPiiPlusSC"/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void StartSPiiPlusSC()
		{
		}


        /// <summary>
        /// Stops the PiiPlusSC motion server on a local host.
        /// </summary>
        /// <seealso cref="StartSPiiPlusSC"/>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void StopSPiiPlusSC()
		{ 
        }




        #endregion

        #region Termination

		/// <summary>
		/// Close the UMAPI simulator.
		/// </summary>
		[System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void CloseSimulator()
        {

        }

        /// <summary>
        /// Open communication simulator.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void OpenCommSimulator()
        {

        }


       #endregion


        #region PRIVATE METHODS


        /// <summary>
        /// This private helper takes its outputs by ref but its body is empty. rhs, pValues and
        /// returnType keep whatever values the caller passed in, and pWait and wTimeout are not
        /// read. NoInlining keeps it a separate call frame.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ReadWaitResult(ref IntPtr rhs, ref int pValues, ref ACSC_RETURN_TYPE returnType, ACSC_WAITBLOCK pWait, int wTimeout)
		{
        }

        /// <summary>
        /// A 1-dimispatched method for reading data from internal dual-ported memory.
        /// </summary>
        /// <param name="nBuf">Buffer number.</param>
        /// <param name="var">Variable name (e.g. PVALUE, VR, IN or TEXT).</param>
        /// <param name="from1">First coordinate of the first dimension.</param>
        /// <param name="to1">Last coordinate of the first variable dimension, equal to from1 if no element range is defined.</param>
        /// <param name="from2">First coordinate of the second dimension.</param>
        /// <param name="to2">Last coordinate of the second variable dimension, equal to from2 if no element range is defined.</param>
        /// <param name="pValues">Unmanaged variable's data.</param>
        /// <param name="dataSize">Size of returned data.</param>
        /// <param name="dim1">First variable dimension size.</param>
        /// <param name="dim2">Second variable dimension size.</param>
        /// <param name="dataOffset">Location of data in pValues.</param>
        /// <remarks>This method is regualar member of class Api.</remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
		public void ReadTypeless(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, ref IntPtr pValues, ref int dataSize, ref int dim1, ref int dim2, ref int dataOffset)
        {
        }

        /// <summary>
        /// Reads an integer buffer or a variable from a controller.
        /// </summary>
        /// <param name="nBuf">Buffer number.</param>
        /// <param name="var">Variable name (e.g. PVALUE, VR, IN or TEXT).</param>
        /// <param name="from1">First coordinate of the first dimension.</param>
        /// <param name="to1">Last coordinate of the first variable dimension, equal to from1 if no element range is defined.</param>
        /// <param name="from2">First coordinate of the second dimension.</param>
        /// <param name="to2">Last coordinate of the second variable dimension, equalt to from2 if no element range is defined.</param>
        /// <param name="pValues">Data array that could be passed to a user.</param>
        /// <param name="dataSize">Size of returned data.</param>
        /// <param name="dim1">First variable dimension size.</param>
        /// <param name="dim2">Second variable dimension size.</param>
        /// <param name="dataOffset">Location of data in pValues.</param>
        /// <remarks>
        /// This method is regualar member of class Api.
        /// <para/>Returns 2-dimensional array of any supported data type.                     
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ACSC_WAITBLOCK ReadTypelessAsync(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, ref IntPtr pValues, ref int dataSize, ref int dim1, ref int dim2, ref int dataOffset)
        {
            // Returns null rather than a wait block. The ref outputs pValues, dataSize, dim1, dim2
            // and dataOffset are left exactly as the caller passed them, so a caller must not
            // treat them as filled data.
            return null;
        }


        /// <summary>
        /// This is the typed counterpart of ReadTypeless, with retType as the only extra parameter.
        /// Its body is empty, so every ref argument comes back unchanged and retType is not read.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ReadTypedInternal(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, ref IntPtr pValues, ref int dataSize, ref int dim1, ref int dim2, ref int dataOffset, ACSC_RETURN_TYPE retType)
        {
        }

        /// <summary>
        /// Reads an integer buffer or a variable from a controller.
        /// </summary>
        /// <param name="nBuf">Buffer number.</param>
        /// <param name="var">Variable name (e.g. PVALUE, VR, IN or TEXT).</param>
        /// <param name="from1">First coordinate of the first dimension.</param>
        /// <param name="to1">Last coordinate of the first variable dimension, equal to from1 if no element range is defined.</param>
        /// <param name="from2">First coordinate of the second dimension.</param>
        /// <param name="to2">Last coordinate of the second variable dimension, equalt to from2 if no element range is defined.</param>
        /// <param name="pValues">Data array that could be passed to a user.</param>
        /// <param name="dataSize">Size of returned data.</param>
        /// <param name="dim1">First variable dimension size.</param>
        /// <param name="dim2">Second variable dimension size.</param>
        /// <param name="dataOffset">Location of data in pValues.</param>
        /// <param name="retType">Numer.</param>
        /// <remarks>
        /// This method is regualar member of class Api.
        /// <para/>Returns 2-dimensional array of any supported data type.                     
        /// </remarks>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private ACSC_WAITBLOCK ReadTypedInternalAsync(ProgramBuffer nBuf, string var, int from1, int to1, int from2, int to2, ref IntPtr pValues, ref int dataSize, ref int dim1, ref int dim2, ref int dataOffset, ACSC_RETURN_TYPE retType)
        {
            // Returns null. Because no call path here produces a wait block, any caller
            // dereferencing the result would hit a NullReferenceException.
            return null;
        }


       
        /// <summary>
        /// dstVarOrBuf is marshalled as a BSTR when crossing into unmanaged code, which is why it
        /// carries MarshalAs(UnmanagedType.BStr). Inside this managed body it is an ordinary string
        /// and is not modified.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadFileToTarget(string srcFilename, [MarshalAs(UnmanagedType.BStr)] ref string dstVarOrBuf)
        {
        }

        /// <summary>
        /// This is the asynchronous form of LoadFileToTarget, with the same BSTR marshalling on
        /// dstVarOrBuf. Neither argument is used.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private ACSC_WAITBLOCK LoadFileToTargetAsync(string srcFilename, [MarshalAs(UnmanagedType.BStr)] ref string dstVarOrBuf)
        {
            // Returns null instead of a wait block, and dstVarOrBuf is not written.
            return null;
        }

        /// <summary>
        /// ppData and pDataSize are ref outputs that are never assigned here. An IntPtr left at
        /// IntPtr.Zero with a size of 0 stays that way, so callers should check both before reading
        /// through the pointer.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ReadRawData(string srcVarOrBuffer, ref IntPtr ppData, ref UInt32 pDataSize)
        {
        }

        /// <summary>
        /// The asynchronous raw read uses the same ref outputs as ReadRawData and likewise leaves
        /// them untouched.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private ACSC_WAITBLOCK ReadRawDataAsync(string srcVarOrBuffer, ref IntPtr ppData, ref UInt32 pDataSize)
        {
            // Returns null, and ppData and pDataSize keep the values the caller supplied.
            return null;
        }

        /// <summary>
        /// szData and dataSize are ref outputs left as passed in. UInt32 for the size means a value
        /// read back is never negative.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void ReadTextData(string src, ref IntPtr szData, ref UInt32 dataSize)
        {
        }

        /// <summary>
        /// This is the asynchronous form of ReadTextData. src is not read, and both ref outputs are
        /// unchanged.
        /// </summary>
        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private ACSC_WAITBLOCK ReadTextDataAsync(string src, ref IntPtr szData, ref UInt32 dataSize)
        {
            // Returns null, so there is no wait block to pass to ReadWaitResult.
            return null;
        }

        #endregion



        /// <summary>
        /// Detects SPiiPlusSC motion server state change (default event).
        /// </summary>
        public event BufferExtEventHandler ACSPLPROGRAM_EXT
        {
            // The add accessor has an empty body, so a handler passed here is not stored anywhere.
            // Subscribing with += leaves no reference to the handler and cannot keep the
            // subscriber alive. NoInlining on the accessor keeps the add call as its own frame
            // instead of merging it into the caller.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { }
            // The remove accessor also has an empty body, so -= is accepted for any handler,
            // including one that was never added. It returns without error either way.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { }
        }

        /// <summary>
        /// Detects SPiiPlusSC motion server state change (Axis-based event).
        /// </summary>
        public event DefaultAxisExtEventHandler ACSPLPROGRAMEX_EXT
        {
            // As with ACSPLPROGRAM_EXT, a DefaultAxisExtEventHandler given to this event is not
            // kept. No shown code in this class can invoke it later.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { }
            // Removing a handler always completes silently, because nothing was recorded when it
            // was added.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { }
        }

        /// <summary>
        /// Detects SPiiPlusSC motion server state change.
        /// </summary>
        public event DefaultAxisExtEventHandler COMMCHANNELCLOSED_EXT
        {
            // Adding a handler has no effect, so code that relies on this event to learn the
            // channel closed gets no callback from this class.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { }
            // Removal does nothing, so calling it repeatedly or with null behaves the same as a
            // single call.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { }
        }
        /// <summary>
        /// Detects SPiiPlusSC motion server state change.
        /// </summary>
        public event DefaultAxisExtEventHandler CYCLE_EXT
        {
            // The handler is not stored. Subscribing in a loop or on every cycle does not grow any
            // list held by this object.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { }
            // Removal does nothing and has no order requirement relative to add.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { }
        }

		/// <summary>
		/// Detects emergency signal.
		/// </summary>
		public event DefaultAxisExtEventHandler EMERGENCY_EXT
        {
            // The handler is not kept, so a subscriber relying on this event for the emergency
            // signal receives no call from the shown code. RegisterEmergencyStop and
            // UnregisterEmergencyStop are also empty and do not connect to this event.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            add { }
            // Removing a handler is a no-op, matching the empty add.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            remove { }
        }


    }
}
