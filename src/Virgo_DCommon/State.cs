/*
 * Declares the shared enumerations for movement positions, process-module and runtime states,
 * factory-automation link states, state-data names and runtime operation codes. Members without
 * explicit values are numbered from zero in declaration order, so reordering or inserting members
 * changes the number each name stands for. Enums with explicit values keep their numbers
 * regardless of order.
 */
namespace Virgo_DCommon
{
    public enum MovementPosition
    {
        /// <summary>
        /// Unknown is 0, which is also the value of a default MovementPosition.
        /// </summary>
        Unknown = 0,
        Down = 1,
        Up = 2,
        Left = 3,
        Right = 4,
        Middle = 5,
    }

    public enum PMState
    {
        /// <summary>
        /// Init is 0, so a default PMState reads as Init. Each following member is one more than
        /// the one before, up to ClosingLid at 25.
        /// </summary>
        Init,
        Idle,
        Homing,
        GasFlowing,
        RfPowering,
        Heating,
        LaunchingPump,
        Pumping,
        Venting,
        Purging,
        MoveLift,
        Purge,
        Transfer,
        Error,
        PrepareTransfer,
        PostTransfer,
        TransferHandoff,
        LeakCheck,
        LiftpinMoving,
        GuidePinMoving,
        LoadProcessRecipe,
        PreProcess,
        Processing,
        PostProcess,
        OpeningLid,
        ClosingLid
    }

    public enum RtState
    {
        /// <summary>
        /// Numbered implicitly like PMState: Init is 0 and ReturnWafer is 18.
        /// </summary>
        Init,
        Initializing,
        Idle,
        Manual,
        Transfer,
        AutoIdle,
        AutoRunning,
        AutoRunningPaused,
        ReturningCassette,
        Cycle,
        PrepareCycle,
        PostCycle,
        SetSpeed,
        Error,
        Reset,
        Processing,
        PostProcess,
        PauseProcess,
        ReturnWafer
    }

    /// <summary>
    /// Explicit values from 0 to 5, so a default FAControlState is Unknown.
    /// </summary>
    public enum FAControlState
    {
        Unknown = 0,
        EquipmentOffline = 1,
        AttemptOnline = 2,
        HostOffline = 3,
        OnlineLocal = 4,
        OnlineRemote = 5,
    }

    public enum FAControlSubState
    {
        Local = 0,
        Remote = 1,
    }

    public enum FACommunicationState
    {
        Disabled = 0,
        Enabled = 1,
        EnabledNotCommunicating = 2,
        EnabledCommunicating = 3,
        WaitCRA = 4,
        WaitDelay = 5,
        WaitCRFromHost = 6,
    }

    public enum FASpoolingState
    {
        /// <summary>
        /// Numbering starts at 1, so default(FASpoolingState), which is 0, matches no named member.
        /// </summary>
        Active = 1,
        Inactive = 2,
    }

    /// <summary>
    /// Implicit numbering runs from RecipeProcessTime at 0 to SchedulerLoadStationOutSubstrate at
    /// 42.
    /// </summary>
    public enum StateData
    {
        RecipeProcessTime,
        RecipeStepNo,
        RecipeStepMode,
        RecipeName,
        RecipeBaseName,
        RecipeStepTimeElapsed,
        RecipeStepTimeSetPoint,
        RecipeStepRfTimeSetPoint,
        RecipeStepElectrodeTemp,
        RfTimeElapsed,
        PumpTime,
        PMState,
        TMState,
        IsAutoMode,
        IsPmOnline,
        IsTmOnline,
        PMJobState,
        TMJobState,
        PmPlatformState,
        JobState,
        JobTmRecipe,
        JobPmRecipe,
        JobStartTime,
        JobStopTime,
        JobProcessCount,
        IsPumpingOkForProcess,
        IsCoolingOkForProcess,
        IsGasFlowingOkForProcess,
        IsRfPowering,
        TotalCycle,
        ProcessStatus,
        AlarmEvent,
        LeakCheckElapseTime,
        DataLogName,

        /// <summary>
        /// The blank line above does not restart numbering: LotName is 34.
        /// </summary>
        LotName,
        CurrentMagazineType,
        SchedulerRecipe,
        SchedulerState,
        SchedulerLoadStationInSubstrate,
        SchedulerRailInSubstrate,
        SchedulerPmSubstrate,
        SchedulerRailOutSubstrate,
        SchedulerLoadStationOutSubstrate,

    };

    /// <summary>
    /// The trailing comments record each member's implicit value, but the compiler does not check
    /// them. Inserting a member mid-list shifts every later value and leaves those comments wrong.
    /// </summary>
    public enum RtOperation
    {
        DeviceOperation, //0
        LockLid, //1
        UnlockLid, //2
        StartPump, //3
        Pump, //4
        StopPump, //5
        GasFlow, //6
        StopGasFlow, //7
        Cooling, //8
        StopCooling, //9
        RfPower, //10
        Vent, //11
        Purge, //12
        Abort, //13
        Heat, //14
        SetConfig, //15
        SetHardwareConfig, //16
        RunRecipe, //17
        SkipCurrentStep, //18
        ResumeRecipe, //19
        AbortRecipe, //20
        Reset, //21
        LeakCheck,  //22
        DeleteLeakCheck, //23
        SwitchOffBuzzer, //24
        MoveLiftPin, //25
        MoveGuidePin, //26
        StartAutoRun,//27
        StopAutoRun,//28
        PauseAutoRun,//29
        ResumeAutoRun,//30
        InitAll, //31
        AckError, //32
        TmRun, //33
        TmStop, //34
        PmAuto, //35
        PmManual, //36
        PmOnline, //37
        PmOffline, //38
        JobAuto, //39
        JobManual, //40
        JobRun, //41
        JobStop, //42
        JobAbort, //43
        JobPmLoadRecipe, //44
        JobTmLoadRecipe, //45
        JobTmRun, //46
        JobTmStop, //47
        JobPmOnline, //48
        JobPmOffline, //49
        JobPmProcessDone, //50
        JobTmRecovered //51
    };
}
