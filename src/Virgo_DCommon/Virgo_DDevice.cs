/*
 * Enumerates the devices of a process module with explicit values from 0 to 47, one per member in
 * declaration order, so each device keeps its number if members are reordered.
 */
namespace Virgo_DCommon
{
    public enum Virgo_DDevice
    {
        ValveMfc1 = 0,
        ValveMfc2 = 1,
        ValveMfc3 = 2,
        ValveMfc4 = 3,
        ValveChamberPurge = 4,
        ValveProcess = 5,
        ValveSoftPumping = 6,
        ValveFastPumping = 7,
        ValveFastVent = 8,
        ValveN2Supply = 9,
        MfcGas1 = 10,
        MfcGas2 = 11,
        MfcGas3 = 12,
        MfcGas4 = 13,
        GasStick1 = 14,
        GasStick2 = 15,
        GasStick3 = 16,
        TemperatureControl = 17,
        ChamberLid = 18,
        ATM_SW = 19,
        VAC_SW = 20,
        WaterFlow_SW = 21,
        N2_Pressure = 22,
        ProcessGauge = 23,
        PressureGauge = 24,
        ForelineGauge = 25,
        MainPump = 26,
        Rf = 27,
        Match = 28,
        PressureControl = 29,
        ThrottleValve = 30,
        HeaterChamber = 31,
        ForelineHeater = 32,
        Heartbeat = 33,
        ResetPlcSignal = 34,
        LiftPin = 35,
        SlitDoor = 36,
        Inch3Pin = 37,
        Inch4Pin = 38,
        StatisticsRfOnTime = 39,
        StatisticsPumpOnTime = 40,
        PlcDateTime = 41,

        /// <summary>
        /// The blank line is only spacing: numbering continues at 42 after PlcDateTime at 41, and
        /// Lid is a member separate from ChamberLid at 18.
        /// </summary>
        Lid = 42,
        LidLocker = 43,
        SignalTowerRedLight = 44,
        SignalTowerYellowLight = 45,
        SignalTowerGreenLight = 46,
        SignalTowerBuzzer = 47
    }
}
