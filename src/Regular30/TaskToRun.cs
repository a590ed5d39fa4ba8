using System.Threading.Tasks;

namespace Regular30
{
    // Task ID's. All tasks have an ID given by this enumerated type.
    public enum TaskToRun
    {
        /// <summary>
        /// Values are implicit and sequential, so adding a task anywhere but the end renumbers
        /// every later task.
        /// </summary>
        eTask_T1_Level,
        eTask_T2_Flow,
        eTask_T3_Concentration,
        eTask_T4_Temperature,
        eTask_T5_PIDTest,
        eTask_T6_ForwardTemp,
        eTask_T7_FlowRatio,
        eTask_T8_Cascade,

        eTask_R0_Temp_TwoPoint,
        eTask_R1_Temp_Dutycycle,
        eTask_R2_RelayTemp,
        eTask_R3_RelayValve,
        eTask_R4_Level_DutyCycle,
        eTask_R5_Level_TwoPoint,

        /// <summary>
        /// The trailing numbers are task labels, not the enum values, which count on from the
        /// earlier members.
        /// </summary>
        eTask_TM1_TwoPoint,             // 401
        eTask_TM1_DutyCycle,            // 402
        eTask_TM1_PID_Heating,          // 403
        eTask_TM1_TwoPoint_Cooling,     // 501
        eTask_TM1_DutyCycle_Cooling,    // 502
        eTask_TM1_PID_Cooling,          // 503

        eTask_E1_Jalratra_Level,
        eTask_E2_Jalratra_Flow,
        eTask_E3_Jalratra_ForwardRatio,

        eTask_H0_Extern,

        eTask_HE1_Level,
        eTask_HE2_flow,
        eTask_HE3_Airball,
        eTask_HE4_MotorSpeed,

        eTask_IO_3x2_Sandbox,
        eTask_IO_3x2_Module,
        eTask_IO_6x4_Module,

        eTask_House_10_Simple,
        eTask_House_11_RoomControl,
        eTask_G1_RGames_Flow,
        eTasktwenty_LevelFour,
        /// <summary>
        /// Kept last as a non-task idle state; new tasks belong before it.
        /// </summary>
        eWaitToStart,

        /// <summary>
        /// Other names for tasks above, given explicitly so that no value shifts: the start task
        /// (the level exercise, which a demo user returns to) and the fan-lifted ball exercise
        /// that a restricted HE3Ball licence loads.
        /// </summary>
        Task26_He3_start = eTask_T1_Level,
        Manual = eTask_T1_Level,
        Task26_He3_test = eTask_HE3_Airball,
        HE3Ball = eTask_HE3_Airball
    }
}
