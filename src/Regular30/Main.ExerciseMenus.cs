/*
 * Click handlers for the Main form's menus. Most handlers start a simulation task by passing a
 * TaskToRun value to LoadTaskFromDictionary, open a PDF from Properties.Resources through
 * PdfOpener.OpenEmbeddedPdf, or do both. When both happen, the task is always loaded before the
 * PDF is opened. Handlers that pass ActiveTask load the task that is already selected again
 * instead of switching to another one. After the exercise sections, almost every handler only
 * opens a document: the Apparater and Facit entries and the process-picture entries leave the task
 * alone, and one handler shows the omRegulär dialog. No handler reads sender or e, and the file
 * keeps no state of its own.
 */
using System;
using System.Windows.Forms;


namespace Regular30
{
    public partial class Main : Form
    {
        /// <summary>
        /// Loads eTask_R1_Temp_Dutycycle. tempKvotToolStripMenuItem_Click and
        /// temperaturPulskvotToolStripMenuItem_Click load the same task. Each handler names its
        /// TaskToRun value directly, so changing the task behind one menu entry does not change the
        /// others.
        /// </summary>
        private void menuBasic_DutyCycle_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_R1_Temp_Dutycycle);
        }

        /// <summary>
        /// Loads eTask_R5_Level_TwoPoint. SubMenuProcess_TwoPointLevelRelay_Click_1 and
        /// TestCases_Level_TwoPoint_Click load the same task, and only
        /// TestCases_Level_TwoPoint_Click also opens a PDF.
        /// </summary>
        private void menuBasic_LevelTwoPoint_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_R5_Level_TwoPoint);
        }

        /// <summary>
        /// Loads eTask_R4_Level_DutyCycle, the same task as
        /// SubMenuProcess_TwoPointLevelPIDDutycycle_Click_1 and TestCases_Level_DutyCycle_Click. No
        /// PDF is opened here.
        /// </summary>
        private void menuBasic_LevelDutyCycle_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_R4_Level_DutyCycle);
        }

        /// <summary>
        /// Four handlers in this file load eTask_TM1_TwoPoint: this one,
        /// SubMenu_ExtTwoPointTemp_Click, externTvålägesToolStripMenuItem_Click and
        /// ext_TM1_Basic_TwoPoint_Temp_Click. Only ext_TM1_Basic_TwoPoint_Temp_Click also opens a
        /// PDF.
        /// </summary>
        private void menuBasic_ExtTempTwoPoint_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_TM1_TwoPoint);
        }

        /// <summary>
        /// Four handlers load eTask_TM1_DutyCycle: this one, SubMenu_ExtTwoPointPIDDutycycle_Click,
        /// externKvotToolStripMenuItem_Click and ext_TM1_Basic_Dutycycle_Temp_Click. Only
        /// ext_TM1_Basic_Dutycycle_Temp_Click also opens a PDF.
        /// </summary>
        private void menuBasic_ExtTempDutyCycle_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_TM1_DutyCycle);
        }

        /// <summary>
        /// Loads eTask_TM1_DutyCycle, exactly as menuBasic_ExtTempDutyCycle_Click does. To find out
        /// which task a menu starts, trace the TaskToRun value, not the handler name.
        /// </summary>
        private void SubMenu_ExtTwoPointPIDDutycycle_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_TM1_DutyCycle);
        }

        private void SubMenu_ExtTwoPointTemp_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_TM1_TwoPoint);
        }

        /// <summary>
        /// The heating PID task here and the cooling PID task in kylaPIDToolStripMenuItem_Click are
        /// separate TaskToRun values. Each is loaded from one menu entry only.
        /// </summary>
        private void SubMenu_ExtPID_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_TM1_PID_Heating);
        }

        /// <summary>
        /// eTask_TM1_TwoPoint_Cooling is loaded only here, and eTask_TM1_DutyCycle_Cooling is
        /// loaded only by the next handler. Neither has a PDF in this file.
        /// </summary>
        private void SubMenu_ExtTwoPointCooling_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_TM1_TwoPoint_Cooling);
        }

        private void SubMenu_ExtDutycycle_Cooling_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_TM1_DutyCycle_Cooling);
        }

        private void kylaPIDToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_TM1_PID_Cooling);
        }

        /// <summary>
        /// Passes ActiveTask back into LoadTaskFromDictionary. Whatever loading a task sets up is
        /// redone for the task that is already selected, and no other task is chosen.
        /// </summary>
        private void ReStartSimulation_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(ActiveTask);
        }

        private void externTvålägesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_TM1_TwoPoint);
        }

        private void externKvotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_TM1_DutyCycle);
        }

        private void tempKvotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_R1_Temp_Dutycycle);
        }

        /// <summary>
        /// eTask_R0_Temp_TwoPoint is loaded here and by temperaturTermostatToolStripMenuItem_Click.
        /// temperaturTermostatToolStripMenuItem_Click also opens TM1_Basic_TwoPoint_Temp.
        /// </summary>
        private void tempTvålägesToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_R0_Temp_TwoPoint);
        }

        private void SubMenuProcess_TwoPointLevelRelay_Click_1(object sender, EventArgs e)
        {
            // Loads the same task as menuBasic_LevelTwoPoint_Click.
            LoadTaskFromDictionary(TaskToRun.eTask_R5_Level_TwoPoint);
        }


        private void SubMenuProcess_TwoPointLevelPIDDutycycle_Click_1(object sender, EventArgs e)
        {
            // Loads the same task as menuBasic_LevelDutyCycle_Click.
            LoadTaskFromDictionary(TaskToRun.eTask_R4_Level_DutyCycle);
        }

        // RGames
        private void SubMenu_RGames_G1Flow_Click(object sender, EventArgs e)
        {
            // No other handler loads eTask_G1_RGames_Flow, and this entry opens no PDF.
            LoadTaskFromDictionary(TaskToRun.eTask_G1_RGames_Flow);
        }

        // [1]-Stationära processer
        private void IntroToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The [1] intro has no task of its own. It loads ActiveTask again, so the simulation
            // keeps the task that was active before, and then opens the intro PDF.
            LoadTaskFromDictionary(ActiveTask);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._1_0_Processanalys__Intro_);
        }
        private void FlödeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The pattern for every exercise entry that does both: load the task, then open the
            // PDF. The two steps are separate calls. If LoadTaskFromDictionary throws, the PDF is
            // never opened. If opening the PDF fails, the task switch has already happened.
            LoadTaskFromDictionary(TaskToRun.eTask_T2_Flow);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._1_1_Processanalys__FLÖDE_);
        }
        private void KoncentrationToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T3_Concentration);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._1_2_Processanalys__KONC_);
        }
        private void TemperaturToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T4_Temperature);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._1_3_Processanalys__TEMP_);
        }
        private void NIVÅToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Sections [1] and [3] both use eTask_T1_Level through eTask_T4_Temperature, one task
            // per entry. Their matching entries load the same task and differ only in the resource
            // they open.
            LoadTaskFromDictionary(TaskToRun.eTask_T1_Level);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._1_4_Processanalys__NIVÅ_);
        }

        // [2]-PID
        private void IntroToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T5_PIDTest);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._2_0_PIDregulatorn__Intro_);
        }
        private void PfunktionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T5_PIDTest);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._2_1_PIDregulatorn__P_funktionen_);
        }
        private void IfunktionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T5_PIDTest);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._2_2_PIDregulatorn__I_funktionen_);
        }
        private void DfunktionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T5_PIDTest);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._2_3_PIDregulatorn__D_funktionen_);
        }

        // [3] - Konstantreglering
        private void IntroToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // Like the [1] intro, this entry loads ActiveTask again and does not pick a task.
            LoadTaskFromDictionary(ActiveTask);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._3_0_Konstantreglering__Intro_);
        }

        private void NivåToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // Loads the same level task as NIVÅToolStripMenuItem_Click in [1], with the [3]
            // resource.
            LoadTaskFromDictionary(TaskToRun.eTask_T1_Level);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._3_1_Konstantreglering__NIVÅ_);
        }

        private void FlödeToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T2_Flow);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._3_2_Konstantreglering__FLÖDE_);
        }
        private void KoncentrationToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T3_Concentration);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._3_3_Konstantreglering__KONC_);
        }

        private void TemperaturToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T4_Temperature);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._3_4_Konstantreglering__TEMP_);
        }

        // [4]-Optimering

        private void IntroToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Every [4] entry loads eTask_T2_Flow, as do the [8] exercise entries further down and
            // the flow entries of [1] and [3]. That makes it the task with the most entry points
            // in this file.
            LoadTaskFromDictionary(TaskToRun.eTask_T2_Flow);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._4_0_Optimering__Intro_);
        }
        private void GissaProvaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T2_Flow);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._4_1_Optimering__Gissa_Prova_);
        }
        private void ZieglerNicholsToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T2_Flow);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._4_2_Optimering__Z_N_);
        }
        private void LambdaToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T2_Flow);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._4_3_Optimering__Lambda_);
        }
        private void TredjedelToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T2_Flow);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._4_4_Optimering__Tredjedel_);
        }

        // [5]-Kaskadreglering
        private void introToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            // All four [5] entries load eTask_T8_Cascade and differ only in the PDF.
            LoadTaskFromDictionary(TaskToRun.eTask_T8_Cascade);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._5_0_Kaskadreglering__Intro_);
        }
        private void sekundärkretsenFlödeToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T8_Cascade);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._5_1_Kaskadreglering__Idrifttagning_);
        }
        private void primärkretsenTemperaturToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T8_Cascade);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._5_2_Kaskadreglering__Primär_Sekundär_);
        }
        private void optimeringAvKaskadregleringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T8_Cascade);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._5_3_Kaskadreglering__Optimering_);
        }

        // [6]-Framkoppling
        private void introToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            // Both [6] entries load eTask_T6_ForwardTemp.
            LoadTaskFromDictionary(TaskToRun.eTask_T6_ForwardTemp);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._6_0_Framkoppling__Intro_);
        }
        private void statiskFramkopplingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T6_ForwardTemp);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._6_1_Framkoppling__Statisk_);
        }

        // [7]-Kvotreglering
        private void introToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            // Both [7] entries load eTask_T7_FlowRatio. optimeringToolStripMenuItem1_Click below
            // opens the _7_1_Kvotreglering__Seriell_ resource.
            LoadTaskFromDictionary(TaskToRun.eTask_T7_FlowRatio);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._7_0_Kvotreglering__Intro_);
        }
        private void optimeringToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T7_FlowRatio);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._7_1_Kvotreglering__Seriell_);
        }

        // [8]-Praktiska industrilösningar
        private void linjäriseringToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The four [8] exercise entries here all load eTask_T2_Flow. The 8.5 and 8.6 handlers
            // come later in the file, among the Facit handlers.
            LoadTaskFromDictionary(TaskToRun.eTask_T2_Flow);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._8_1__Linjärisering__Ventil_);
        }

        private void givarbrusToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T2_Flow);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._8_2_Givarbrus__Filter_);
        }

        private void ParameterstyrningToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T2_Flow);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._8_3__Parameterstyrning__GSref_SP_);
        }

        private void GivardynamikToolStripMenuItem_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_T2_Flow);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._8_4_Givardynamik__tröghet__dödtid_);
        }

        // JALRATRA
        private void nivåToolStripMenuItem9_Click(object sender, EventArgs e)
        {
            // Each JALRATRA entry loads its own task: E1 level, E2 flow and E3 ForwardRatio. No
            // other handler in this file loads these tasks.
            LoadTaskFromDictionary(TaskToRun.eTask_E1_Jalratra_Level);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._9_1_Nivå);
        }
        private void flödeToolStripMenuItem9_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_E2_Jalratra_Flow);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._9_2_Flöde);
        }
        private void framkopplingToolStripMenuItem7_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_E3_Jalratra_ForwardRatio);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._9_3_Framkoppling);
        }

        // TM1
        private void TestCases_Level_TwoPoint_Click(object sender, EventArgs e)
        {
            // These test cases load the same R5 and R4 level tasks as the Basic entries near the
            // top of the file. Unlike those entries, they also open a PDF.
            LoadTaskFromDictionary(TaskToRun.eTask_R5_Level_TwoPoint);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._9_4_Level_TwoPoint_A);
        }

        private void TestCases_Level_DutyCycle_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_R4_Level_DutyCycle);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._9_5_Level_DutyCycle_A);
        }

        // Extern
        private void toolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // This entry loads ActiveTask again, then opens _10_0_Extern_Tank_UPPSTART_c.
            // iO2x3EnToolStripMenuItem_Click and iO2x2ToolStripMenuItem_Click open the same
            // resource but leave the task untouched.
            LoadTaskFromDictionary(ActiveTask);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._10_0_Extern_Tank_UPPSTART_c);
        }

        private void tankNivåToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            // eTask_HE1_Level, eTask_HE2_flow, eTask_HE4_MotorSpeed and eTask_HE3_Airball are each
            // loaded by exactly one handler, all in this group.
            LoadTaskFromDictionary(TaskToRun.eTask_HE1_Level);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._10_1_Övning_ext_jalratraTank_LEVEL);
        }

        private void tankFlödeToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_HE2_flow);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._10_2_Övning_ext_jalratraTank_FLOW);
        }

        private void tankMotorToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_HE4_MotorSpeed);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._10_3_Övning_ext_jalratraTank_SPEED);
        }

        private void fläktHöjdToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_HE3_Airball);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._10_4_Övning_ext_jalratra_Boll_Höjd_b);
        }

        private void ext_TM1_Basic_TwoPoint_Temp_Click(object sender, EventArgs e)
        {
            // Loads the TM1 two-point task and opens a resource with the ext_ prefix. The two
            // handlers after ext_TM1_Basic_Dutycycle_Temp_Click open resources of the same names
            // without that prefix, and they load R0 and R1 tasks instead of TM1 ones.
            LoadTaskFromDictionary(TaskToRun.eTask_TM1_TwoPoint);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources.ext_TM1_Basic_TwoPoint_Temp);
        }

        private void ext_TM1_Basic_Dutycycle_Temp_Click(object sender, EventArgs e)
        {
            LoadTaskFromDictionary(TaskToRun.eTask_TM1_DutyCycle);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources.ext_TM1_Basic_Dutycycle_Temp);
        }

        private void temperaturTermostatToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Loads the R0 temperature task that tempTvålägesToolStripMenuItem_Click also loads,
            // and adds the TM1_Basic_TwoPoint_Temp resource.
            LoadTaskFromDictionary(TaskToRun.eTask_R0_Temp_TwoPoint);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources.TM1_Basic_TwoPoint_Temp);
        }

        private void temperaturPulskvotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Loads the R1 temperature task that menuBasic_DutyCycle_Click and
            // tempKvotToolStripMenuItem_Click load, and adds the TM1_Basic_Dutycycle_Temp
            // resource.
            LoadTaskFromDictionary(TaskToRun.eTask_R1_Temp_Dutycycle);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources.TM1_Basic_Dutycycle_Temp);
        }

        private void nivåToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // From here to the end of the file, handlers open a PDF or a dialog and do not touch
            // the task. The one exception is friktionToolStripMenuItem_Click, which also loads
            // ActiveTask again.
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._ProcessBild_NIVÅ);
        }

        private void handhavandeExterntIOGrundToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources.IOGrundModul);
        }

        private void iO2x3EnToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the same resource as toolStripMenuItem1_Click and
            // iO2x2ToolStripMenuItem_Click, without loading ActiveTask again.
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._10_0_Extern_Tank_UPPSTART_c);
        }

        private void iO2x2ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._10_0_Extern_Tank_UPPSTART_c);
        }

        // Tomt PDF
        private void iOModulgrundToolStripMenuItem_Click(object sender, EventArgs e)
        {

        }

        private void flödeToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._ProcessBild_FLÖDE);
        }

        private void koncentrationToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._ProcessBild_KONC);
        }

        private void temperaturToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._ProcessBild_TEMP);
        }

        private void framkopplingToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._ProcessBild_FRAMKOPPLING);
        }

        private void kvotreglergingToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._ProcessBild_KVOT);
        }

        private void kaskadregleringToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._ProcessBild_KASKAD);
        }

        private void nivåToolStripMenuItem7_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._E1_Tankmodell_NIVÅ_LC11_processbild);
        }

        private void flödeToolStripMenuItem7_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._E2_Tankmodell_FLÖDE_FC14_processbild);
        }

        private void framkopplingToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._E3_Tankmodell_Framkoppling_processbild);
        }

        private void nivåNivåvaktToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // nivåPulskvotToolStripMenuItem_Click opens this same resource, so both entries show
            // one document.
            PdfOpener.OpenEmbeddedPdf(Properties.Resources.Extern_TwoPoint_Level_Processbild_A);
        }

        private void nivåPulskvotToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources.Extern_TwoPoint_Level_Processbild_A);
        }

        private void menuTestCase_LampModel_Click(object sender, EventArgs e)
        {
        }

        private void lampaTemperaturToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // tempPulskvotToolStripMenuItem2_Click opens this same resource, so both entries show
            // one document.
            PdfOpener.OpenEmbeddedPdf(Properties.Resources.Extern_TwoPoint_Lampa_Processbild_A);
        }

        private void tempPulskvotToolStripMenuItem2_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources.Extern_TwoPoint_Lampa_Processbild_A);
        }

        // Apparater
        private void regulatorToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The Apparater entries each open their own resource and load no task.
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._Apparat_Regulator);
        }

        private void ventilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._Apparat_Ventil);
        }

        private void givareToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._Apparat_Givare);
        }

        private void summeringsenhetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._Apparat_Summeringsenhet);
        }

        private void anpassningsenhetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._Apparat_Anpassningsenhet);
        }

        private void kvotenhetToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._Apparat_Kvotenhet);
        }

        // OM-DIALOG

        private void omRegulär30ToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Passes ShortVersion and CreationDay to the omRegulär constructor, then calls
            // ShowDialog. ShowDialog is modal: this handler does not return until the user closes
            // the dialog.
            omRegulär frm1 = new omRegulär(ShortVersion, CreationDay);
            frm1.ShowDialog();
        }

        private void snabbhandledningToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the Handhavande__4 resource and leaves the current task as it is.
            PdfOpener.OpenEmbeddedPdf(Properties.Resources.Handhavande__4);
        }

        //-------------------
        // Facit
        //-------------------

        // [1]-Stationära processer
        private void introToolStripMenuItem7_Click(object sender, EventArgs e)
        {
            // Each Facit entry opens the resource whose name adds Facit to that of the matching
            // exercise entry above, and loads no task. The intro entries, this one included, open
            // the very same intro resources as the exercise menu.
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._1_0_Processanalys__Intro_);
        }

        private void flödeToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._1_1_Processanalys_Facit__FLÖDE_);
        }

        private void koncentrationToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._1_2_Processanalys_Facit__KONC_);
        }

        private void temperaturToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._1_3_Processanalys_Facit__TEMP_);
        }

        private void nivåToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._1_4_Processanalys_Facit__NIVÅ_);
        }

        // [2]-PID
        private void introToolStripMenuItem8_Click(object sender, EventArgs e)
        {
            // Opens the same intro resource as IntroToolStripMenuItem1_Click, without loading
            // eTask_T5_PIDTest.
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._2_0_PIDregulatorn__Intro_);
        }

        private void pFunktionToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._2_1_PIDregulatorn_Facit__P_funktionen_);
        }

        private void iFunktionToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._2_2_PIDregulatorn_Facit__I_funktionen_);
        }

        private void dFunktionToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._2_3_PIDregulatorn_Facit__D_funktionen_);
        }

        // [3] - Konstantreglering
        private void introToolStripMenuItem9_Click(object sender, EventArgs e)
        {
            // Opens the same intro resource as IntroToolStripMenuItem2_Click.
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._3_0_Konstantreglering__Intro_);
        }

        private void nivåToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._3_1_Konstantreglering_Facit__NIVÅ_);
        }

        private void flödeToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._3_2_Konstantreglering_Facit__FLÖDE_);
        }

        private void koncentrationToolStripMenuItem4_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._3_3_Konstantreglering_Facit__KONC_);
        }

        private void temperaturToolStripMenuItem5_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._3_4_Konstantreglering_Facit__TEMP_);
        }

        // [4]-Optimering
        private void introToolStripMenuItem10_Click(object sender, EventArgs e)
        {
            // Opens the same intro resource as IntroToolStripMenuItem3_Click.
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._4_0_Optimering__Intro_);
        }

        private void gissaProvaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._4_1_Optimering_Facit__Gissa_Prova_);
        }

        private void zieglerNicholsToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._4_2_Optimering_Facit__Z_N_);
        }

        private void lambdaToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            // This resource name ends in _b and lacks the double underscore used by its
            // neighbours. The property name has to be written exactly as it is declared in
            // Properties.Resources.
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._4_3_Optimering_Facit_Lambda_b);
        }

        private void tredjedelToolStripMenuItem1_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._4_4_Optimering_Facit__Tredjedel_);
        }

        // [5]-Kaskadreglering
        private void introToolStripMenuItem11_Click(object sender, EventArgs e)
        {
            // Opens the same intro resource as introToolStripMenuItem4_Click.
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._5_0_Kaskadreglering__Intro_);
        }

        private void idrifttagningToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._5_1_Kaskadreglering_Facit__Idrifttagning_);
        }

        private void primärSekundärToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._5_2_Kaskadreglering_Facit__Primär_Sekundär_);
        }

        private void optimeringToolStripMenuItem3_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._5_3_Kaskadreglering_Facit__Optimering_);
        }

        // [6]-Framkoppling
        private void introToolStripMenuItem12_Click(object sender, EventArgs e)
        {
            // Opens the same intro resource as introToolStripMenuItem5_Click.
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._6_0_Framkoppling__Intro_);
        }

        private void statiskToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._6_1_Framkoppling_Facit__Statisk_);
        }

        // [7]-Kvotreglering
        private void introToolStripMenuItem13_Click(object sender, EventArgs e)
        {
            // Opens the same intro resource as introToolStripMenuItem6_Click.
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._7_0_Kvotreglering__Intro_);
        }

        private void seriellToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._7_1_Kvotreglering_Facit__Seriell_);
        }

        // [8]-Praktiska industrilösningar
        private void linjäriseringVentilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // The four [8] Facit entries pair with the four [8] exercise entries above. The 8.5
            // and 8.6 exercise and Facit handlers follow them here.
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._8_1__Linjärisering_Facit__Ventil_);
        }

        private void givarbrusFilterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._8_2_Givarbrus_Facit__Filter_);
        }

        private void parameterstyrningToolStripMenuItem_Click_1(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._8_3__Parameterstyrning_Facit__GSref_SP_);
        }

        private void givareTrögheterToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._8_4_Givardynamik_Facit__tröghet__dödtid_);
        }

        private void toolStripMenuItem3_Click(object sender, EventArgs e)
        {
            // Opens the exercise resource for 8.5, not its Facit counterpart, and loads no task.
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._8_5__Glapp__Ventil_);
        }
        private void friktionToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Loads ActiveTask again before opening the 8.6 exercise resource. It is the only call
            // to LoadTaskFromDictionary after the TM1 handlers near the middle of the file.
            LoadTaskFromDictionary(ActiveTask);
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._8_6__Friktion__Ventil_);
        }

        private void glappVentilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            // Opens the Facit counterparts of the 8.5 resource above; the next handler does the
            // same for 8.6.
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._8_5__Glapp_Facit__Ventil_);
        }

        private void friktionVentilToolStripMenuItem_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._8_6__Friktion_Facit__Ventil_);
        }

        // EXTERN-JALRATRA
        private void nivåToolStripMenuItem8_Click(object sender, EventArgs e)
        {
            // The JALRATRA Facit entries open resources named after the _9_1 to _9_3 exercise
            // resources with _Facit appended, and load no task.
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._9_1_Nivå_Facit);
        }

        private void flödeToolStripMenuItem8_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._9_2_Flöde_Facit);
        }

        private void framkopplingToolStripMenuItem6_Click(object sender, EventArgs e)
        {
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._9_3_Framkoppling_Facit);
        }

        // [9] - TestCases_Level_Relay
        private void Solution_Level_TwoPoint_Click(object sender, EventArgs e)
        {
            // Opens the answer resource for the level TwoPoint test case opened by
            // TestCases_Level_TwoPoint_Click, and leaves the task unchanged.
            PdfOpener.OpenEmbeddedPdf(Properties.Resources._9_4_Level_TwoPoint__Answer_A);
        }
    }
}
