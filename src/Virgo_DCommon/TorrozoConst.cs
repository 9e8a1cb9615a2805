/*
 * Defines the string names and command codes that modules use: device and module names, EFEM
 * operations with their command text, factory-automation command names, invoke names and data
 * names. Only EfemConstant has behaviour. It maps operations to command text through a shared
 * dictionary and translates text back to an operation by searching the same dictionary, so both
 * directions stay consistent while that one table is the only place they are defined.
 */
using System;
using System.Collections.Generic;

namespace Virgo_DCommon
{
    public class DeviceName
    {
        /// <summary>
        /// Holds the same text as ClusterModuleName.EfemRobot.
        /// </summary>
        public const string EfemRobot = "EfemRobot"; 
    }

    /// <summary>
    /// EfemOperation has 18 members, but only 14 appear in OperationString. Retract,
    /// TurnOffAllLights, PmPinUp and PmPinDown have no command text.
    /// </summary>
    public enum EfemOperation
    {
        /// <summary>
        /// Home is 0 and so is default(EfemOperation).
        /// </summary>
        Home,
        Pick,
        Place,
        Extend,
        Retract,
        Align,
        Map,
        Light,
        TurnOffAllLights,
        GetWaferInfo,
        Orgsh,
        Lift,
        SigStatus,
        Ready,
        Abort,
        ClearError,
        PmPinUp,
        PmPinDown
    };

    public class EfemConstant
    {
        /// <summary>
        /// Indexing with an operation missing from the table throws KeyNotFoundException, and
        /// ToOperation never returns such an operation. readonly fixes only the reference: the
        /// entries can still be changed, and any change is seen process-wide.
        /// </summary>
        public static readonly Dictionary<EfemOperation, string> OperationString = new Dictionary<EfemOperation, string>()
        {
            {EfemOperation.Ready, "READY"},
            {EfemOperation.Home, "INIT"},
            {EfemOperation.Orgsh, "ORGSH"},
            {EfemOperation.ClearError, "ERROR"},
            {EfemOperation.Map, "WAFSH"},
            {EfemOperation.GetWaferInfo, "MAPDT"},
            {EfemOperation.Pick, "LOAD"},
            {EfemOperation.Place, "UNLOAD"},
            {EfemOperation.Extend, "MPNT"},
            {EfemOperation.Align, "ALIGN"},
            {EfemOperation.SigStatus, "SIGSTAT"},
            {EfemOperation.Lift, "LIFT"},
            {EfemOperation.Light, "SIGOUT"},
            {EfemOperation.Abort, "ABORT"},
        };

        /// <summary>
        /// Reverse lookup by a linear search over the table. The == match is exact and
        /// case-sensitive, so "LOAD" returns Pick, while "load" or a null string matches nothing
        /// and throws ApplicationException. Text values must stay unique, because with a repeated
        /// text the result would depend on enumeration order.
        /// </summary>
        static public EfemOperation ToOperation(string str)
        {
            foreach (var item in OperationString)
            {
                if (item.Value == str)
                {
                    return item.Key;
                }
            }
            throw new ApplicationException("Cannot translate " + str);
        }

    }
    /// <summary>
    /// Each command name's text equals its constant's identifier.
    /// </summary>
    public class FACommandName
    {
        public const string FAEnable = "FAEnable";
        public const string FADisable = "FADisable";
        public const string FAOnline = "FAOnline";
        public const string FAOffline = "FAOffline";
        public const string FALocal = "FALocal";
        public const string FARemote = "FARemote";
        public const string FAEnableSpooling = "FAEnableSpooling";
        public const string FADisableSpooling = "FADisableSpooling";
    }

    /// <summary>
    /// Invoke names follow the pattern Module.Action, and each identifier is its text with every
    /// '.' replaced by '_'.
    /// </summary>
    public class InvokeName
    {
        public const string System_SetAutoMode = "System.SetAutoMode";
        public const string System_SetManualMode = "System.SetManualMode";
        public const string System_CreateJob = "System.CreateJob";
        public const string System_StartJob = "System.StartJob";
        public const string System_StopJob = "System.StopJob";
        public const string System_PauseJob = "System.PauseJob";
        public const string System_ResumeJob = "System.ResumeJob";
        public const string System_AbortJob = "System.AbortJob";
        public const string System_HomeAll = "System.HomeAll";
        public const string System_AbortAll = "System.AbortAll";
        public const string System_ReturnWafer = "System.ReturnWafer";
        public const string System_ManualTransfer = "System.ManualTransfer";
        public const string System_Reset = "System.Reset";
        public const string System_BuzzerOff = "System.BuzzerOff";

        public const string LLA_SetOnline = "LLA.SetOnline";
        public const string LLA_Home = "LLA.Home";
        public const string LLA_OpenDoor = "LLA.OpenDoor";
        public const string LLA_CloseDoor = "LLA.CloseDoor";
        public const string LLA_LiftUp = "LLA.LiftUp";
        public const string LLA_LiftDown = "LLA.LiftDown";
        public const string LLA_Pump = "LLA.Pump";
        public const string LLA_Vent = "LLA.Vent";
        public const string LLA_Purge = "LLA.Purge";
        public const string LLA_Abort = "LLA.Abort";

        /// <summary>
        /// These valve names carry two dots: the module prefix, then a valve name that itself ends
        /// in the module name, then .GVTurnValve, as in "LLA.SlowRoughValveLLA.GVTurnValve".
        /// </summary>
        public const string LLA_SlowRoughValveLLA_GVTurnValve = "LLA.SlowRoughValveLLA.GVTurnValve";
        public const string LLA_FastRoughValveLLA_GVTurnValve = "LLA.FastRoughValveLLA.GVTurnValve";
        public const string LLA_FastVentValveLLA_GVTurnValve = "LLA.FastVentValveLLA.GVTurnValve";
        public const string LLA_ProfileVentValveLLA_GVTurnValve = "LLA.ProfileVentValveLLA.GVTurnValve";
        public const string LLA_EqualizationValveLLA_GVTurnValve = "LLA.EqualizationValveLLA.GVTurnValve";
        public const string LLA_TurboBackingValveLLA_GVTurnValve = "LLA.TurboBackingValveLLA.GVTurnValve";

        public const string LLB_Home = "LLB.Home";
        public const string LLB_OpenDoor = "LLB.OpenDoor";
        public const string LLB_CloseDoor = "LLB.CloseDoor";
        public const string LLB_LiftUp = "LLB.LiftUp";
        public const string LLB_LiftDown = "LLB.LiftDown";
        public const string LLB_Pump = "LLB.Pump";
        public const string LLB_Vent = "LLB.Vent";
        public const string LLB_Abort = "LLB.Abort";

        /// <summary>
        /// The LLB valves follow the same two-dot pattern.
        /// </summary>
        public const string LLB_SlowRoughValveLLB_GVTurnValve = "LLB.SlowRoughValveLLB.GVTurnValve";
        public const string LLB_FastRoughValveLLB_GVTurnValve = "LLB.FastRoughValveLLB.GVTurnValve";
        public const string LLB_FastVentValveLLB_GVTurnValve = "LLB.FastVentValveLLB.GVTurnValve";
        public const string LLB_ProfileVentValveLLB_GVTurnValve = "LLB.ProfileVentValveLLB.GVTurnValve";
        public const string LLB_EqualizationValveLLB_GVTurnValve = "LLB.EqualizationValveLLB.GVTurnValve";
        public const string LLB_TurboBackingValveLLB_GVTurnValve = "LLB.TurboBackingValveLLB.GVTurnValve";

        public const string TM_OpenSlitValve = "TM.OpenSlitValve";
        public const string TM_CloseSlitValve = "TM.CloseSlitValve";
        

        /// <summary>
        /// The TM valves follow the same two-dot pattern.
        /// </summary>
        public const string TM_FastVentValveTM_GVTurnValve = "TM.FastVentValveTM.GVTurnValve";
        public const string TM_ProfileVentValveTM_GVTurnValve = "TM.ProfileVentValveTM.GVTurnValve";
        public const string TM_RoughValveTM_GVTurnValve = "TM.RoughValveTM.GVTurnValve";
        public const string TM_TurboBackingValveTM_GVTurnValve = "TM.TurboBackingValveTM.GVTurnValve";
    }
    /// <summary>
    /// Each module name's text equals its identifier; for example, LP1 is "LP1".
    /// </summary>
    public class ClusterModuleName
    {
        public const string EFEM = "EFEM";
        public const string LP1 = "LP1";
        public const string LP2 = "LP2";
        public const string Aligner = "Aligner";
        public const string EfemRobot = "EfemRobot";
        public const string LLA = "LLA";
        public const string LLB = "LLB";
        public const string TM = "TM";
        public const string TMRobot = "TMRobot";
        public const string PM1 = "PM1";
        public const string PM2 = "PM2";
        public const string PM3 = "PM3";
        public const string PM4 = "PM4";
        public const string PM5 = "PM5";
        public const string PM6 = "PM6";
    }
    /// <summary>
    /// Data names use the same Module.Item pattern as InvokeName, with each '.' in the text written
    /// as '_' in the identifier.
    /// </summary>
    public class DataName
    {
        public const string System_IsAutoMode = "System.IsAutoMode";
        public const string System_RtStatus = "System.RtStatus";
        public const string Efem_IsOnline = "Efem.IsOnline";

        public const string Fa_CommunicationStatus = "Fa.CommunicationStatus";
        public const string Fa_ControlStatus = "Fa.ControlStatus";
        public const string Fa_ControlSubStatus = "Fa.ControlSubStatus";

        public const string Fa_SpoolingState = "Fa.SpoolingState";
        public const string Fa_SpoolingActual = "Fa.SpoolingActual";
        public const string Fa_SpoolingTotal = "Fa.SpoolingTotal";
        public const string Fa_SpoolingFullTime = "Fa.SpoolingFullTime";
        public const string Fa_SpoolingStartTime = "Fa.SpoolingStartTime";

        public const string Fa_IsSpoolingEnable = "Fa.IsSpoolingEnable";
    }
}
