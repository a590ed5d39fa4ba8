/*
 * Filters a WinForms main menu by license features in two steps. TagMenuClaims stores a Feature[]
 * in the Tag of each named menu item. ApplyMenuVisibility later reads those tags against the
 * user's features and sets Visible and Enabled. Before any rule runs, ApplyMenuVisibility removes
 * HE3Ball and may add ExternalIO. It then hides everything and runs a fixed chain of phases over
 * the same items, and each phase can overwrite what an earlier one set, so the order of the phases
 * decides the outcome. The Tag on each item is the only state the two entry points share, so
 * tagging must come first, because an untagged item counts as open to every user.
 */
using Regular30.Licensing;
using Regular30.LockPick;
using System;
using System.Collections.Generic;
using System.Linq;

namespace Regular30.Licensing
{
    /// <summary>
    /// Holds no fields. All state lives on the menu items themselves: Tag is written by
    /// TagMenuClaims, and Visible and Enabled are written by ApplyMenuVisibility and its helpers.
    /// Calling ApplyMenuVisibility again with a different feature set recomputes every menu item
    /// from scratch, because Phase 1 and Phase 2 both rewrite the flags of every menu item before
    /// any special rule runs.
    /// </summary>
    public static class MenuLicenseSetup
    {
        /// <summary>
        /// Writes one feature list per named item. In ApplyRulesRecursive each list works as an OR:
        /// a user needs any one listed feature, and a list holding Alluser opens the item to every
        /// user. A name that no menu item carries is skipped without error. If a name is tagged
        /// twice, the later call replaces the earlier array. Run this before ApplyMenuVisibility,
        /// because an item with no tag comes out shown to everyone in Phase 2.
        /// </summary>
        public static void TagMenuClaims(System.Windows.Forms.MenuStrip mainMenu)
        {
            // 1. Grundläggande Inställningar
            SetTag(mainMenu, "menuSettings", new[] { Feature.Alluser, Feature.Developer });
            // Hastighetsalternativen
            SetTag(mainMenu, "subMenuSettings_Speed", [Feature.Alluser, Feature.Developer]);
            // The bracket form and new[] { } both produce a Feature[], which is the shape GetTags
            // and ApplyRulesRecursive test for. A tag of any other type, such as a List, would
            // read as no tag at all, and the item would be open to every user.
            SetTag(mainMenu, "hast1xToolStripMenuItem", [Feature.Alluser, Feature.Developer]);
            SetTag(mainMenu, "hast2xToolStripMenuItem", [Feature.Alluser, Feature.Developer]);
            SetTag(mainMenu, "hast5xToolStripMenuItem", [Feature.Alluser, Feature.Developer]);
            SetTag(mainMenu, "hast10xToolStripMenuItem", [Feature.Alluser, Feature.Developer]);
            SetTag(mainMenu, "hast20xToolStripMenuItem", [Feature.Alluser, Feature.Developer]);
            SetTag(mainMenu, "hast50xToolStripMenuItem", [Feature.Alluser, Feature.Developer]);
            SetTag(mainMenu, "hast100xToolStripMenuItem", [Feature.Alluser, Feature.Developer]);
            // Simuleringsstyrning
            SetTag(mainMenu, "subMenuSettings_restartSimulation", [Feature.Alluser, Feature.Developer]);
            // IO / Externa paneler
            SetTag(mainMenu, "subMenuSettings_ExterntIO", [Feature.JalratraSeller, Feature.ExternalIO, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer]);
            // ExternalIO in this list also reaches BasicVersion and JalratraTank users, because
            // ExpandExternalIoAccess adds it to their features. Example: user {BasicVersion}
            // becomes {BasicVersion, ExternalIO}, the intersection with this list is {ExternalIO},
            // so the item is shown in Phase 2.
            SetTag(mainMenu, "subMenuSettings_UpdateList", [Feature.JalratraSeller, Feature.ExternalIO, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer]);
            // Övrigt i Settings
            SetTag(mainMenu, "subMenuSettings_Debugg", [Feature.JalratraSeller, Feature.ExternalIO, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer]);
            // Alluser in the list makes ApplyRulesRecursive show the item to any user, whatever
            // else they hold. Developer adds nothing for Phase 2 here, since developers see every
            // item in that phase anyway.
            SetTag(mainMenu, "subMenuSettings_Unlock", [Feature.Alluser, Feature.Developer]); // Låsupplåsningsknappen
            SetTag(mainMenu, "menuSettings_exit", [Feature.Alluser, Feature.Developer]); // Exit-knappen

            // 2. Processer (Övningar)
            SetTag(mainMenu, "menuProcess", new[] { Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            // Each Process entry repeats the parent's list, so a user who can open menuProcess
            // sees all of them. Consider a user who holds GrundIO or GrundIO_Temp but none of
            // BasicVersion, JalratraTank or JalratraSeller. Phase 7 hides menuProcess for that
            // user regardless of these tags, provided menuProcess is one of the top-level items
            // that phase walks.
            SetTag(mainMenu, "menuProcess_Level", new[] { Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "menuProcess_Flow", new[] { Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "menuProcess_Contration", new[] { Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "menuProcess_Temperature", new[] { Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "menuProcess_PIDTest", new[] { Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "menuProcess_ForwardControl", new[] { Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "menuProcess_RatioControl", new[] { Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "subMenuProcess_CascadeControl", new[] { Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });

            // 3. Tank Modell (JalratraTank)
            SetTag(mainMenu, "subMenuProcess_Jalratra", new[] { Feature.DemoUser, Feature.JalratraTank, Feature.GrundIO, Feature.JalratraSeller, Feature.Developer });
            // These three entries leave out GrundIO, unlike subMenuProcess_Jalratra above.
            // Example: user {GrundIO} passes that entry's intersection but gets an empty
            // intersection here. In Phase 2 that entry is shown and these three are hidden.
            SetTag(mainMenu, "SubMenuProcess_JalratraLevel", new[] { Feature.DemoUser, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "SubMenuProcess_JalratraFlow", new[] { Feature.DemoUser, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "SubMenuProcess_JalratraForward", new[] { Feature.DemoUser, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });

            // 4. Nivå och Puls eller PID (GrundIO och JalratraSeller)
            SetTag(mainMenu, "SubMenuProcess_TwoPointLevelRelay", new[] { Feature.JalratraSeller, Feature.GrundIO, Feature.Developer });
            // DemoUser appears here but not on the relay entry above it. In Phase 2 a demo user
            // therefore gets the duty-cycle entry and not the relay entry.
            SetTag(mainMenu, "SubMenuProcess_TwoPointLevelPIDDutycycle", new[] { Feature.DemoUser, Feature.JalratraSeller, Feature.GrundIO, Feature.Developer });

            // 5. Lampa (GrundIO + GrundIO_Temp eller JalratraSeller)
            SetTag(mainMenu, "subMenuProcess_LampModel", new[] { Feature.DemoUser, Feature.JalratraSeller, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });
            // subMenuProcess_LampModel above also has a name-based rule in ApplyGrundIoRules. That
            // rule acts only on items passed to it, and Phase 7 passes top-level items.
            SetTag(mainMenu, "SubMenuProcess_LampModelTempRelay", new[] { Feature.JalratraSeller, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });
            SetTag(mainMenu, "SubMenuProcess_LampModelPIDdutycycle", new[] { Feature.DemoUser, Feature.JalratraSeller, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });

            // 6. Externt I/O (ExternalIO eller JalratraSeller)
            SetTag(mainMenu, "subMenuProcess_External", new[] { Feature.DemoUser, Feature.JalratraSeller, Feature.ExternalIO, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });

            // 6.1 IO-Maps & Kontroll
            SetTag(mainMenu, "SubMenu_IOUnit", new[] { Feature.DemoUser, Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });
            // The 3x2 unit entry admits DemoUser and the basic unit entry below does not. Of these
            // three IO-unit entries, a demo user therefore sees only the first two.
            SetTag(mainMenu, "SubMenu_IOUnit3x2", new[] { Feature.DemoUser, Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });
            SetTag(mainMenu, "SubMenu_IOUnitBasic", new[] { Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });

            // 6.2 JalratraTank
            SetTag(mainMenu, "SubMenu_ExtJalratraTank", new[] { Feature.DemoUser, Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });
            // The tank level, flow and speed entries copy their group's list exactly, so the group
            // and its three entries are opened or closed together in Phase 2.
            SetTag(mainMenu, "SubMenu_ExtJalratraTankLEvel", new[] { Feature.DemoUser, Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });
            SetTag(mainMenu, "SubMenu_ExtJalratraTankFlow", new[] { Feature.DemoUser, Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });
            SetTag(mainMenu, "SubMenu_ExtJalratraTankSpeed", new[] { Feature.DemoUser, Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });

            // 6.3 JalratraFan
            SetTag(mainMenu, "SubMenuExtJalratraFan", new[] { Feature.DemoUser, Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });
            // Same list as the fan group above, so any user who sees the fan group also sees this
            // entry in Phase 2.
            SetTag(mainMenu, "SubMenuExtJalratraFanLevel", new[] { Feature.DemoUser, Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });

            // 6.4 Relä
            SetTag(mainMenu, "SubMenu_ExtTwoPoint", new[] { Feature.DemoUser, Feature.GrundIO, Feature.GrundIO_Temp, Feature.JalratraSeller, Feature.Developer });
            // Both relay entries list GrundIO and GrundIO_Temp. However, a GrundIO-only user
            // passed to ApplyGrundIoRules as SubMenu_ExtTwoPoint has that group hidden in Phase 7,
            // whatever these tags grant.
            SetTag(mainMenu, "SubMenu_ExtTwoPointTemp", new[] { Feature.DemoUser, Feature.GrundIO, Feature.GrundIO_Temp, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "SubMenu_ExtTwoPointPIDDutycycle", new[] { Feature.DemoUser, Feature.GrundIO, Feature.GrundIO_Temp, Feature.JalratraSeller, Feature.Developer });

            // 6.5 PID
            SetTag(mainMenu, "SubMenu_ExtPID", new[] { Feature.Developer });

            // 6.6 Kylning
            SetTag(mainMenu, "SubMenu_ExtTwoPointCooling", new[] { Feature.Developer });
            // The cooling entries carry only Developer, so Phase 2 finds an empty intersection and
            // hides them for any user without Developer.
            SetTag(mainMenu, "SubMenu_ExtDutycycle_Cooling", new[] { Feature.Developer });
            SetTag(mainMenu, "SubMenu_ExtPID_Cooling", new[] { Feature.Developer });

            // 7. Husmodell (HouseModel)
            SetTag(mainMenu, "subMenuProcess_HouseModel", new[] { Feature.HouseModel, Feature.Developer });
            // HouseModel is named only in these three lists, so the house-model entries open for
            // HouseModel or Developer alone. In Phase 8, HouseModel falls outside the allowed set.
            // Example: {GrundIO, HouseModel} loses menuBasic there.
            SetTag(mainMenu, "SubMenuProcess_HouseModelSimple", new[] { Feature.HouseModel, Feature.Developer });
            SetTag(mainMenu, "SubMenuProcess_HouseModelRoomControl", new[] { Feature.HouseModel, Feature.Developer });

            // 8. Reglerspel (Developer only)
            SetTag(mainMenu, "subMenuProcess_RGames", new[] { Feature.Developer });
            // Developer-only, like its parent above, so non-developers never pass Phase 2 for
            // either entry.
            SetTag(mainMenu, "SubMenu_RGames_G1Flow", new[] { Feature.Developer });

            // 9. Basic
            SetTag(mainMenu, "menuBasic", new[] { Feature.JalratraSeller, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });
            // The Basic entries pass through more phases than any other group. Phase 2 reads these
            // tags, Phases 3 and 6 hide a top-level menuBasic for JalratraSeller, Phase 7 may
            // force it visible, and Phase 8 decides last. For a JalratraSeller without Developer,
            // Phase 8 hides menuBasic whatever these lists say.
            SetTag(mainMenu, "menuBasic_TempTwoPoint", new[] { Feature.JalratraSeller, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });
            SetTag(mainMenu, "menuBasic_DutyCycle", new[] { Feature.JalratraSeller, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });
            // The level entries omit GrundIO_Temp. A {GrundIO_Temp} user therefore passes Phase 2
            // for the temperature and duty-cycle entries but not for these two.
            SetTag(mainMenu, "menuBasic_LevelTwoPoint", new[] { Feature.JalratraSeller, Feature.GrundIO, Feature.Developer });
            SetTag(mainMenu, "menuBasic_LevelDutyCycle", new[] { Feature.JalratraSeller, Feature.GrundIO, Feature.Developer });
            SetTag(mainMenu, "menuBasic_ExtTempTwoPoint", new[] { Feature.JalratraSeller, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });
            SetTag(mainMenu, "menuBasic_ExtTempDutyCycle", new[] { Feature.JalratraSeller, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });

            // 10. Testfall (JalratraTank + GrundIO)
            SetTag(mainMenu, "menuTestCases", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });
            // Process-analysis entries admit BasicVersion, JalratraTank, JalratraSeller and
            // Developer. GrundIO, which opens menuTestCases itself, is not among them, so a
            // GrundIO-only user sees menuTestCases with these entries hidden.
            SetTag(mainMenu, "menuTestCase_Process_Analysis", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            // From here the process-analysis entries copy their parent's list, so they follow the
            // parent's Phase 2 outcome.
            SetTag(mainMenu, "introToolStripMenuItem", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "flödeToolStripMenuItem", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "koncentrationToolStripMenuItem", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "temperaturToolStripMenuItem", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "nIVÅToolStripMenuItem", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });

            // This PID group and the four SubMenuTestCase entries after it are the test-case
            // entries here that list DemoUser, and that matters in Phase 5. ApplyDemoRules makes
            // every item under menuTestCases visible for a demo user but enables an item below
            // level 0 only when its tag holds DemoUser. Example: a demo user gets these five
            // entries enabled, while menuTestCase_Optimization is shown disabled.
            SetTag(mainMenu, "menuTestCase_PIDController", new[] { Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "SubMenuTestCase_Intro", new[] { Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "SubMenuTestCase_PPart", new[] { Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "SubMenuTestCase_IPart", new[] { Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "SubMenuTestCase_DPart", new[] { Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });

            // No DemoUser here. A demo user therefore sees this group greyed after Phase 5 even
            // though Phase 2 hid it.
            SetTag(mainMenu, "menuTestCase_ConstantController", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "introToolStripMenuItem2", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "nivåToolStripMenuItem1", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "flödeToolStripMenuItem1", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "koncentrationToolStripMenuItem1", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "temperaturToolStripMenuItem1", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });

            SetTag(mainMenu, "menuTestCase_Optimization", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "introToolStripMenuItem3", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "gissaProvaToolStripMenuItem", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "zieglerNicholsToolStripMenuItem", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "lambdaToolStripMenuItem", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "tredjedelToolStripMenuItem", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });

            SetTag(mainMenu, "menuTestCase_CascadeController", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "introToolStripMenuItem4", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "sekundärkretsenFlödeToolStripMenuItem", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "primärkretsenTemperaturToolStripMenuItem", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "optimeringAvKaskadregleringToolStripMenuItem", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });

            SetTag(mainMenu, "menuTestCase_FeedForward", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "introToolStripMenuItem5", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "statiskFramkopplingToolStripMenuItem", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });

            SetTag(mainMenu, "menuTestCase_RatioControl", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "introToolStripMenuItem6", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "optimeringToolStripMenuItem1", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });

            SetTag(mainMenu, "menuTestCase_ExtendedFunctions", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "linjäriseringToolStripMenuItem", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "givarbrusToolStripMenuItem", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "filterToolStripMenuItem", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "glappToolStripMenuItem", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "toolStripMenuItem3", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "friktionToolStripMenuItem", new[] { Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });

            // menuTestCase_TankModel lists GrundIO, but the three entries after it do not. A
            // {GrundIO} user gets a match on that group in Phase 2 and no match on its level, flow
            // and feed-forward entries.
            SetTag(mainMenu, "menuTestCase_TankModel", new[] { Feature.GrundIO, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "nivåToolStripMenuItem9", new[] { Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "flödeToolStripMenuItem9", new[] { Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "framkopplingToolStripMenuItem7", new[] { Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });

            // 11. GrundIO & Nivå-/Temp-modeller
            SetTag(mainMenu, "TestCases_Level_TwoPoint", new[] { Feature.GrundIO, Feature.GrundIO_Temp, Feature.JalratraSeller, Feature.Developer });
            // These two lists accept GrundIO_Temp as well as GrundIO, unlike the level entries
            // under menuBasic, which require GrundIO.
            SetTag(mainMenu, "TestCases_Level_DutyCycle", new[] { Feature.GrundIO, Feature.GrundIO_Temp, Feature.JalratraSeller, Feature.Developer });

            // 12. Externt I/O (testfall för extern IO)
            SetTag(mainMenu, "menuTestCase_External", new[] { Feature.JalratraSeller, Feature.ExternalIO, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });
            // Intro, tank and fan entries need JalratraSeller, ExternalIO or Developer.
            // BasicVersion and JalratraTank users reach them through the ExternalIO that
            // ExpandExternalIoAccess adds.
            SetTag(mainMenu, "menuTestCase_Ext_Intro", new[] { Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });
            SetTag(mainMenu, "menuTestCase_Ext_Tank", new[] { Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });
            SetTag(mainMenu, "tankNivåToolStripMenuItem2", new[] { Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });
            SetTag(mainMenu, "tankFlödeToolStripMenuItem2", new[] { Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });
            SetTag(mainMenu, "tankMotorToolStripMenuItem2", new[] { Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });
            SetTag(mainMenu, "menuTestCase_Ext_Fan", new[] { Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });
            SetTag(mainMenu, "fläktHöjdToolStripMenuItem2", new[] { Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });
            // The lamp entries leave out ExternalIO, while the tank and fan entries above require
            // it or JalratraSeller. A {GrundIO} user therefore reaches these entries and not
            // those.
            SetTag(mainMenu, "menuTestCase_Ext_Lamp", new[] { Feature.JalratraSeller, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });
            SetTag(mainMenu, "tempReläToolStripMenuItem", new[] { Feature.GrundIO, Feature.GrundIO_Temp, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "tempPulskvotToolStripMenuItem", new[] { Feature.GrundIO, Feature.GrundIO_Temp, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "menuTestCase_LampModel", new[] { Feature.JalratraSeller, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });
            SetTag(mainMenu, "temperaturTermostatToolStripMenuItem", new[] { Feature.GrundIO, Feature.GrundIO_Temp, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "temperaturPulskvotToolStripMenuItem", new[] { Feature.GrundIO, Feature.GrundIO_Temp, Feature.JalratraSeller, Feature.Developer });

            // 13. Facit (Lösningar)
            SetTag(mainMenu, "menuSolution", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            // Solution tags are read twice. Phase 2 reads them like any other item's, and
            // ApplySolutionRules in Phase 4 overwrites that result for this subtree. On the
            // Reviewer path a child is shown only if its list holds Reviewer and one of the user's
            // other features. Example: user {Reviewer} finds Reviewer here but holds none of
            // BasicVersion, JalratraTank, JalratraSeller or Developer, so the entry is hidden.
            // User {Reviewer, JalratraTank} sees it.
            SetTag(mainMenu, "menuSolution_Process_Analysis", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "flödeToolStripMenuItem4", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "koncentrationToolStripMenuItem3", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "temperaturToolStripMenuItem4", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "nivåToolStripMenuItem4", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });

            // The PID solution entries share one list. For a reviewer, access turns on holding
            // BasicVersion or JalratraTank, because JalratraSeller and Developer take the
            // developer path before the tags are read.
            SetTag(mainMenu, "menuSolution_PIDController", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "pFunktionToolStripMenuItem1", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "iFunktionToolStripMenuItem1", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "dFunktionToolStripMenuItem1", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });

            SetTag(mainMenu, "menuSolution_ConstantController", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "nivåToolStripMenuItem5", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "flödeToolStripMenuItem5", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "koncentrationToolStripMenuItem4", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "temperaturToolStripMenuItem5", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });

            SetTag(mainMenu, "menuSolution_Optimization", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "gissaProvaToolStripMenuItem1", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "zieglerNicholsToolStripMenuItem1", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "lambdaToolStripMenuItem1", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "tredjedelToolStripMenuItem1", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });

            SetTag(mainMenu, "menuSolution_CascadeController", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "idrifttagningToolStripMenuItem", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "primärSekundärToolStripMenuItem", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "optimeringToolStripMenuItem3", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });

            SetTag(mainMenu, "menuSolution_FeedForward", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "statiskToolStripMenuItem", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });

            SetTag(mainMenu, "menuSolution_RatioControl", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "seriellToolStripMenuItem", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });

            SetTag(mainMenu, "menuSolution_ExtendedFunctions", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "linjäriseringVentilToolStripMenuItem", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "givarbrusFilterToolStripMenuItem", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "parameterstyrningToolStripMenuItem", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "givareTrögheterToolStripMenuItem", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "glappVentilToolStripMenuItem", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "friktionVentilToolStripMenuItem", new[] { Feature.BasicVersion, Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });

            SetTag(mainMenu, "menuSolution_TankModel", new[] { Feature.Reviewer, Feature.GrundIO, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            // These three keep Reviewer but drop BasicVersion. A {Reviewer, BasicVersion} user
            // passes the Reviewer check and then finds only JalratraTank, JalratraSeller and
            // Developer left to match, so these entries are hidden for that user.
            SetTag(mainMenu, "nivåToolStripMenuItem8", new[] { Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "flödeToolStripMenuItem8", new[] { Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "framkopplingToolStripMenuItem6", new[] { Feature.Reviewer, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            // GrundIO lets a {Reviewer, GrundIO} user through the premium check: Reviewer is
            // present, GrundIO is one of the other tags, and the user holds it, so hasAccess is
            // true.
            SetTag(mainMenu, "Solution_Level_TwoPoint", new[] { Feature.Reviewer, Feature.GrundIO, Feature.GrundIO_Temp, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "Solution_Level_DutyCycle", new[] { Feature.Reviewer, Feature.GrundIO, Feature.GrundIO_Temp, Feature.JalratraSeller, Feature.Developer });
            // ExternalIO can match through expansion. Example: {Reviewer, BasicVersion} becomes
            // {Reviewer, BasicVersion, ExternalIO}, so this entry passes the premium check via
            // ExternalIO. The entry is reached only if every Solution entry above it in the
            // drop-down chain was granted.
            SetTag(mainMenu, "menuSolution_External", new[] { Feature.Reviewer, Feature.JalratraSeller, Feature.ExternalIO, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });
            SetTag(mainMenu, "jalraTraTankToolStripMenuItem", new[] { Feature.Reviewer, Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });
            SetTag(mainMenu, "tankNivåToolStripMenuItem1", new[] { Feature.Reviewer, Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });
            SetTag(mainMenu, "tankFlödeToolStripMenuItem1", new[] { Feature.Reviewer, Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });
            SetTag(mainMenu, "tankMotorToolStripMenuItem1", new[] { Feature.Reviewer, Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });
            SetTag(mainMenu, "jalraTraFläktToolStripMenuItem1", new[] { Feature.Reviewer, Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });
            SetTag(mainMenu, "fläktHöjdToolStripMenuItem1", new[] { Feature.Reviewer, Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });
            SetTag(mainMenu, "jalraTraLampaToolStripMenuItem", new[] { Feature.Reviewer, Feature.JalratraSeller, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });
            SetTag(mainMenu, "tempTermostatToolStripMenuItem", new[] { Feature.Reviewer, Feature.JalratraSeller, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });
            SetTag(mainMenu, "tempPulskvotToolStripMenuItem1", new[] { Feature.Reviewer, Feature.JalratraSeller, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });
            SetTag(mainMenu, "menuSolution_LampModel", new[] { Feature.Reviewer, Feature.JalratraSeller, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });
            SetTag(mainMenu, "temperaturTermostatToolStripMenuItem1", new[] { Feature.Reviewer, Feature.JalratraSeller, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });
            SetTag(mainMenu, "temperaturPulskvotToolStripMenuItem1", new[] { Feature.Reviewer, Feature.JalratraSeller, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });

            // 14. Learning Material & PPA
            SetTag(mainMenu, "menuLearningMaterial", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.ResourcePPA, Feature.JalratraTank, Feature.JalratraSeller, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });
            // The PPA aid entry admits ResourcePPA, JalratraTank, JalratraSeller and Developer. A
            // BasicVersion user, who opens menuLearningMaterial, does not get this entry.
            SetTag(mainMenu, "menuLearningMaterial_PPAPAid", new[] { Feature.ResourcePPA, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            // The PPA demo entry is tagged for DemoUser and Developer. Phase 3 also hides it for a
            // ResourcePPA user, but only when an item of this name is one of the top-level items
            // that loop walks.
            SetTag(mainMenu, "menuLearningMaterial_PPADemo", new[] { Feature.DemoUser, Feature.Developer });
            // This learning entry follows the Grund pattern: JalratraSeller, GrundIO, GrundIO_Temp
            // and Developer, with no DemoUser.
            SetTag(mainMenu, "tvålägesregleringToolStripMenuItem", new[] { Feature.JalratraSeller, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });

            // 15. Print / Utskrift
            SetTag(mainMenu, "menuPrint", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            // Every printing entry lists Alluser, so Phase 2 shows them to all users. The other
            // features in these lists never change the outcome.
            SetTag(mainMenu, "menuPrintout_PrintExercise", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "menuPrintout_PrintChart", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "menuPrintout_SaveChartAsPDF", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "menuPrintout_ExportChartToFile", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });

            // 16. Guider & Hjälp
            SetTag(mainMenu, "menuHelp", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            // The help entries up to kaskadreglering list Alluser and are open to all users in
            // Phase 2.
            SetTag(mainMenu, "menuHelp_userGuide", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "menuHelp_processes", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "nivåToolStripMenuItem3", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "flödeToolStripMenuItem3", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "koncentrationToolStripMenuItem2", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "temperaturToolStripMenuItem3", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "framkopplingToolStripMenuItem2", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "kvotreglergingToolStripMenuItem", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "kaskadregleringToolStripMenuItem2", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            // From here the tank and lamp help entries drop Alluser. They go through the
            // intersection test, so a user holding only Alluser does not see them.
            SetTag(mainMenu, "tankmodellToolStripMenuItem", new[] { Feature.DemoUser, Feature.GrundIO, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "nivåToolStripMenuItem7", new[] { Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "flödeToolStripMenuItem7", new[] { Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "framkopplingToolStripMenuItem5", new[] { Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            // GrundIO is listed on these two and not on the level, flow and feed-forward entries
            // above. A {GrundIO} user therefore sees these two under the tank model help.
            SetTag(mainMenu, "nivåNivåvaktToolStripMenuItem", new[] { Feature.DemoUser, Feature.GrundIO, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "nivåPulskvotToolStripMenuItem", new[] { Feature.DemoUser, Feature.GrundIO, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "lampmodellToolStripMenuItem", new[] { Feature.DemoUser, Feature.GrundIO, Feature.GrundIO_Temp, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "lampaTemperaturToolStripMenuItem", new[] { Feature.DemoUser, Feature.GrundIO, Feature.GrundIO_Temp, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "tempPulskvotToolStripMenuItem2", new[] { Feature.DemoUser, Feature.GrundIO, Feature.GrundIO_Temp, Feature.JalratraSeller, Feature.Developer });

            // menuHelp_devices lists Alluser, so ExternalIO here does not change Phase 2 for
            // anyone.
            SetTag(mainMenu, "menuHelp_devices", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });
            SetTag(mainMenu, "regulatorToolStripMenuItem", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "ventilToolStripMenuItem", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "givareToolStripMenuItem", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "summeringsenhetToolStripMenuItem", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "anpassningsenhetToolStripMenuItem", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "kvotenhetToolStripMenuItem", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            SetTag(mainMenu, "menuHelp_showStartupGuide", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.Developer });
            // This bracket list also produces a Feature[]. Because Alluser is present, the item is
            // open to everyone in Phase 2.
            SetTag(mainMenu, "menuHelp_externalIo", [Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.ExternalIO, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer]);
            // Alluser makes this diagnostics entry visible to all users. The Grund and
            // JalratraSeller entries are redundant for Phase 2.
            SetTag(mainMenu, "menuHelp_Diagnostics", [Feature.Alluser, Feature.DemoUser, Feature.GrundIO, Feature.GrundIO_Temp, Feature.JalratraSeller, Feature.Developer]);

            SetTag(mainMenu, "subMenuGuide_ExtGuides", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.ExternalIO, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });
            // The guide entries from here through subGuide_ExtConnect_2x3 list Alluser and are
            // open to every user.
            SetTag(mainMenu, "subGuide_ExtGrund", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });
            SetTag(mainMenu, "subGuide_Ext2x3", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });
            SetTag(mainMenu, "subGuide_ExtConnect", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.ExternalIO, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });
            SetTag(mainMenu, "subGuide_ExtConnect_2x3", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });
            // Without Alluser, this connection guide is limited to JalratraSeller, GrundIO,
            // GrundIO_Temp and Developer.
            SetTag(mainMenu, "subGuide_ExtConnect_Grund", new[] { Feature.JalratraSeller, Feature.GrundIO, Feature.GrundIO_Temp, Feature.Developer });

            // 17. Om
            SetTag(mainMenu, "menuAbout", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });
            // Alluser is listed, so the about entry is shown to everyone in Phase 2.
            SetTag(mainMenu, "menuAbout_regular30", new[] { Feature.Alluser, Feature.DemoUser, Feature.BasicVersion, Feature.JalratraTank, Feature.JalratraSeller, Feature.ExternalIO, Feature.Developer });

            // 18. Utvecklarverktyg & Debugg
            SetTag(mainMenu, "menuDevelopersTools", new[] { Feature.Developer });
            // The developer tools carry only Developer. Every other user gets an empty
            // intersection in Phase 2.
            SetTag(mainMenu, "listaAllaMenyerToolStripMenuItem", new[] { Feature.Developer });
            SetTag(mainMenu, "openTempFolderToolStripMenuItem1", new[] { Feature.Developer });
            SetTag(mainMenu, "menyToExcelToolStripMenuItem", new[] { Feature.Developer });
            SetTag(mainMenu, "importLicensToolStripMenuItem", new[] { Feature.Developer });
            // Of the developer-tool entries, this is the one that lists Alluser, so it is shown to
            // every user once its parent is reachable.
            SetTag(mainMenu, "collectInformationToolStripMenuItem", new[] { Feature.Alluser, Feature.Developer });
        }

        /// <summary>
        /// Finds the item by Name through He3BallLicensePolicy.AllItems and stores the given array
        /// as its Tag. The array reference itself is stored, so changing the array later changes
        /// the item's rule.
        /// </summary>
        private static void SetTag(System.Windows.Forms.MenuStrip menu, string itemName, Feature[] tags)
        {
            // Every drop-down level is searched, so nested items can be tagged by name from here.
            var item = He3BallLicensePolicy.AllItems(menu.Items).FirstOrDefault(i => i.Name == itemName) as System.Windows.Forms.ToolStripMenuItem;
            // The call does nothing if no item has that name, or if the first match is not a
            // ToolStripMenuItem, since the as cast then gives null. If two items share a name,
            // only the first found gets the tag.
            if (item != null)
            {
                // This replaces whatever Tag the item held before, so a second SetTag on the same
                // name wins.
                item.Tag = tags;
            }
        }

        /// <summary>
        /// Turns a Tag into an array. A single Feature becomes a one-element array, a Feature[] is
        /// returned as the same instance, and null or any other object gives an empty array.
        /// ApplySolutionRules relies on that empty result, so an untagged Solution child fails the
        /// Reviewer check.
        /// </summary>
        private static Feature[] GetTags(System.Windows.Forms.ToolStripMenuItem item)
        {
            if (item.Tag is Feature singleTag)
            {
                return new[] { singleTag };
            }

            if (item.Tag is Feature[] manyTags)
            {
                return manyTags;
            }

            // An empty array makes Contains false for every feature, so untagged items never count
            // as Demo or Reviewer items.
            return Array.Empty<Feature>();
        }

        /// <summary>
        /// True when the item's tag, single or array, includes DemoUser. An untagged item gives
        /// false.
        /// </summary>
        private static bool HasDemoTag(System.Windows.Forms.ToolStripMenuItem item)
        {
            return GetTags(item).Contains(Feature.DemoUser);
        }

        /// <summary>
        /// Climbs the OwnerItem chain and reports whether any ancestor menu item has the given
        /// name. The item's own name is not checked, which is why callers also test item.Name. An
        /// item placed directly on the MenuStrip has no owner item, so for a top-level item the
        /// result is false.
        /// </summary>
        private static bool IsUnderMenu(System.Windows.Forms.ToolStripMenuItem item, string parentName)
        {
            System.Windows.Forms.ToolStripItem? owner = item.OwnerItem;
            // The climb stops at the first owner that is not a ToolStripMenuItem, including null,
            // so it never leaves the menu hierarchy.
            while (owner is System.Windows.Forms.ToolStripMenuItem parent)
            {
                if (parent.Name == parentName)
                {
                    return true;
                }

                // Steps one level up. Example: for an item nested two deep under menuSolution, the
                // second pass matches and returns true.
                owner = parent.OwnerItem;
            }

            // There are no more menu owners, so no ancestor carried the name.
            return false;
        }

        /// <summary>
        /// Recomputes Visible and Enabled for the whole strip from userFeatures. The phases run
        /// strictly in order, and each writes both flags, so the last phase to touch an item wins.
        /// Reordering them changes results; for instance, Phase 5 re-shows Solution items that
        /// Phase 4 hid for a demo user. Every top-level entry in mainMenu.Items must be a
        /// ToolStripMenuItem, because each foreach casts it, and an item of another type at that
        /// level would throw.
        /// </summary>
        public static void ApplyMenuVisibility(System.Windows.Forms.MenuStrip mainMenu, Feature[] userFeatures)
        {
            // HE3Ball is removed before any rule runs, so it never opens or closes an item in
            // these phases. Where throws on a null source, so callers must pass an array, which
            // may be empty. Example: {HE3Ball, JalratraTank} becomes {JalratraTank}, and then
            // {JalratraTank, ExternalIO}.
            var effectiveFeatures = ExpandExternalIoAccess(userFeatures.Where(f => f != Feature.HE3Ball).ToArray());

            // Phase 1: Hide every menu by default
            foreach (System.Windows.Forms.ToolStripMenuItem item in mainMenu.Items)
            {
                // Clears both flags on every ToolStripMenuItem at every depth. Items of other
                // types, such as separators, are left as they are.
                HideAllMenus(item);
            }

            // Phase 2: Evaluate tags and enable allowed features recursively
            foreach (System.Windows.Forms.ToolStripMenuItem item in mainMenu.Items)
            {
                // Phase 2 decides each menu item from its tag. With an empty effectiveFeatures
                // array, only untagged items and items whose list holds Alluser come out shown.
                ApplyRulesRecursive(item, effectiveFeatures);
            }

            // Phase 3: Special handling for Basic subtree
            foreach (System.Windows.Forms.ToolStripMenuItem item in mainMenu.Items)
            {
                // This loop sees only top-level items, so it acts on menuBasic when that entry
                // sits on the strip itself. ApplyBasicRules then hides only that one item. Its
                // children keep Phase 2's flags but cannot be reached under a hidden parent.
                if (item.Name == "menuBasic" || IsUnderMenu(item, "menuBasic"))
                {
                    ApplyBasicRules(item, effectiveFeatures);
                }
                // This name is tested only against top-level items, so ApplyLearningMaterialRules
                // is reached only when an entry of that name sits directly on the strip.
                if (item.Name == "menuLearningMaterial_PPADemo")
                {
                    ApplyLearningMaterialRules(item, effectiveFeatures);
                }
            }

            // Phase 4: Special handling for Solution subtree (menuSolution)
            // Solution-menyn visas aldrig för Alluser - endast Reviewer, Developer, JalratraSeller
            if (He3BallLicensePolicy.AllItems(mainMenu.Items).FirstOrDefault(i => i.Name == "menuSolution") is System.Windows.Forms.ToolStripMenuItem solutionItem)
            {
                // Unlike the top-level loops of Phases 3, 6, 7 and 8, this looks up menuSolution
                // at any depth through AllItems before handing it to ApplySolutionRules.
                ApplySolutionRules(solutionItem, effectiveFeatures);
            }

            // Phase 5: Demo restrictions for DemoUser
            foreach (System.Windows.Forms.ToolStripMenuItem item in mainMenu.Items)
            {
                // Phase 5 runs after Phase 4. For a demo user it makes menuSolution, menuTestCases
                // and everything under them visible, even where Phase 4 hid them, and it enables a
                // child only when the child has a DemoUser tag.
                ApplyDemoRules(item, effectiveFeatures);
            }

            // Phase 6: Hide the Basic subtree for JalratraSeller
            foreach (System.Windows.Forms.ToolStripMenuItem item in mainMenu.Items)
            {
                // Phases 6 and 7 share one pass over the top-level items. For each item the
                // JalratraSeller hide runs first, but the two never both act on the same user,
                // because ApplyGrundIoRules acts only when JalratraSeller is absent.
                if (effectiveFeatures.Contains(Feature.JalratraSeller))
                {
                    if (item.Name == "menuBasic" || IsUnderMenu(item, "menuBasic"))
                    {
                        // Both flags are cleared so the item can neither be seen nor triggered by
                        // a shortcut key. Only Phase 8 may change this again.
                        item.Visible = false;
                        item.Enabled = false;
                    }
                }
                // Phase 7: GrundIO restrictions
                ApplyGrundIoRules(item, effectiveFeatures);
            }

            // Phase 8: Mandatory user-level lockdown for Basic menu, always applied last.
            foreach (System.Windows.Forms.ToolStripMenuItem item in mainMenu.Items)
            {
                // Phase 8 runs after Phase 7, so its Basic decision overrides Phase 7's forced
                // show. Example: for {GrundIO, HouseModel}, Phase 7 shows menuBasic because
                // HouseModel is not one of its three blocking features. Phase 8 then hides
                // menuBasic because HouseModel is outside its allowed set.
                EnforceBasicMenuPolicy(item, effectiveFeatures);
            }

            // This call receives the original userFeatures, with HE3Ball still present and without
            // the ExternalIO added above, after every phase here has run.
            He3BallLicensePolicy.ApplyMenuAccess(mainMenu, userFeatures);
        }

        /// <summary>
        /// Grants ExternalIO to any user who has BasicVersion or JalratraTank but lacks ExternalIO.
        /// Otherwise the array comes back unchanged. For example, {BasicVersion} becomes
        /// {BasicVersion, ExternalIO}. {JalratraTank, ExternalIO} and {GrundIO} are returned as they
        /// are, with no duplicate added.
        /// </summary>
        private static Feature[] ExpandExternalIoAccess(Feature[] userFeatures)
        {
            // Either panel feature is enough. BasicVersion and JalratraTank each lead to the same
            // expansion.
            var hasPanelFeature = userFeatures.Contains(Feature.BasicVersion) || userFeatures.Contains(Feature.JalratraTank);
            var hasExternalIo = userFeatures.Contains(Feature.ExternalIO);

            if (!hasPanelFeature || hasExternalIo)
            {
                return userFeatures;
            }

            // Concat appends ExternalIO after the existing entries. The array passed in is left
            // unmodified and a new one is returned.
            return userFeatures.Concat([Feature.ExternalIO]).ToArray();
        }

        /// <summary>
        /// Phase 1 helper that clears an item and then its menu descendants, depth first.
        /// </summary>
        private static void HideAllMenus(System.Windows.Forms.ToolStripMenuItem item)
        {
            item.Visible = false;
            item.Enabled = false;

            // Only ToolStripMenuItem children are followed. Separators and other drop-down items
            // keep their flags.
            foreach (System.Windows.Forms.ToolStripItem subItem in item.DropDownItems)
            {
                if (subItem is System.Windows.Forms.ToolStripMenuItem child)
                {
                    HideAllMenus(child);
                }
            }
        }

        /// <summary>
        /// This runs as the final phase and decides the Basic menu for non-developers.
        /// JalratraSeller always loses it. A user is shown it when they hold GrundIO or GrundIO_Temp
        /// and nothing outside the allowed set. A GrundIO user with any other feature is denied it.
        /// A user with neither Grund feature keeps the earlier result.
        /// </summary>
        private static void EnforceBasicMenuPolicy(System.Windows.Forms.ToolStripMenuItem item, Feature[] userFeatures)
        {
            // Only the item passed in is changed. Phase 8 passes top-level items, so for a
            // menuBasic on the strip its children keep their earlier flags, and whether they can
            // be reached depends on the parent.
            if (item.Name != "menuBasic" && !IsUnderMenu(item, "menuBasic"))
            {
                return;
            }

            // Developers return before the JalratraSeller check, so a user holding both still sees
            // Basic.
            if (userFeatures.Contains(Feature.Developer))
            {
                return; // Developers bypass this policy
            }

            // A JalratraSeller without Developer is denied Basic before any Grund test, even when
            // GrundIO is also held.
            if (userFeatures.Contains(Feature.JalratraSeller))
            {
                item.Visible = false;
                item.Enabled = false;
                return;
            }

            // Either Grund feature counts. Example: {GrundIO_Temp} alone gives true.
            var hasGrundWorkMode = userFeatures.Contains(Feature.GrundIO) || userFeatures.Contains(Feature.GrundIO_Temp);
            // The set is rebuilt on every call. Any feature not listed here counts as another work
            // mode, for example ExternalIO, BasicVersion, JalratraTank or HouseModel.
            var allowedOtherModes = new HashSet<Feature>
            {
                Feature.GrundIO,
                Feature.GrundIO_Temp,
                Feature.Alluser,
                Feature.Developer,
                Feature.DemoUser,
                Feature.Reviewer,
                Feature.ResourcePPA
            };

            // Any feature outside allowedOtherModes counts as another work mode, including
            // ExternalIO. That feature may come only from ExpandExternalIoAccess. For example,
            // {GrundIO, Alluser} shows Basic, while {GrundIO, JalratraTank}, which was expanded to
            // also hold ExternalIO, hides it.
            var hasOtherWorkModes = userFeatures.Any(f => !allowedOtherModes.Contains(f));

            // Example: {GrundIO_Temp, ResourcePPA, Reviewer} has a Grund feature and every entry
            // is in the allowed set, so Basic is shown and enabled.
            if (hasGrundWorkMode && !hasOtherWorkModes)
            {
                item.Visible = true;
                item.Enabled = true;
                return;
            }

            // Users with neither Grund feature fail both conditions, so the method ends without
            // touching the item, and Phases 2 to 7 keep their result.
            if (hasGrundWorkMode && hasOtherWorkModes)
            {
                item.Visible = false;
                item.Enabled = false;
                return;
            }
        }

        /// <summary>
        /// Phase 2 sets both flags from the tag and then recurses into every menu child regardless
        /// of the parent's outcome, so children of a hidden parent are still evaluated. Developer
        /// skips the tag test and shows every item.
        /// </summary>
        private static void ApplyRulesRecursive(System.Windows.Forms.ToolStripMenuItem item, Feature[] userFeatures)
        {
            // Developer is tested on the effective array, so holding it shows the item whatever
            // its tag, including tags that leave Developer out.
            if (userFeatures.Contains(Feature.Developer))
            {
                item.Visible = true;
                item.Enabled = true;
            }
            else
            {
                // Accepts a Feature[] or a single Feature as the tag. Anything else, including no
                // tag, gives null.
                Feature[]? allowedProfiles = item.Tag as Feature[] ?? 
                                             (item.Tag is Feature singleFeature ? new[] { singleFeature } : null);

                // An empty Feature[] is not null, so an item tagged with an empty list skips this
                // branch and falls to the intersection below, where it is hidden.
                if (allowedProfiles is null)
                {
                    // No explicit requirement: show the item
                    item.Visible = true;
                    item.Enabled = true;
                }
                else if (allowedProfiles.Contains(Feature.Alluser))
                {
                    item.Visible = true;
                    item.Enabled = true;
                }
                else
                {
                    // Intersect is an OR across the tags. Example: tags {JalratraSeller, GrundIO,
                    // Developer} and user {GrundIO} give one overlap, so access is granted.
                    bool hasAccess = allowedProfiles.Intersect(userFeatures).Any();
                    // Example of a miss: tags {HouseModel, Developer} and user {GrundIO,
                    // GrundIO_Temp} share nothing, so the item is hidden and disabled.
                    item.Visible = hasAccess;
                    item.Enabled = hasAccess;
                }
            }

            // Apply to children recursive
            foreach (System.Windows.Forms.ToolStripItem subItem in item.DropDownItems)
            {
                // Non-menu children are skipped, so separators inside a drop-down keep whatever
                // state they had.
                if (subItem is System.Windows.Forms.ToolStripMenuItem child)
                {
                    ApplyRulesRecursive(child, userFeatures);
                }
            }
        }

        /// <summary>
        /// This only hides; it never shows. For a user without JalratraSeller the item keeps Phase
        /// 2's flags.
        /// </summary>
        private static void ApplyBasicRules(System.Windows.Forms.ToolStripMenuItem item, Feature[] userFeatures)
        {
            // JalratraSeller forbids Basic entirely.
            if (userFeatures.Contains(Feature.JalratraSeller))
            {
                // Phase 6 hides the same top-level item again for the same feature, so this result
                // holds through Phase 7.
                item.Visible = false;
                item.Enabled = false;
            }
        }

        /// <summary>
        /// Only menuSolution is processed at level 0; any other top-level item returns at once. A
        /// Developer or JalratraSeller sees the whole subtree. For a Reviewer, menuSolution itself
        /// is always shown, and each child needs its own Reviewer tag. Any other user has only the
        /// item passed in hidden. Its descendants keep whatever Phase 2 gave them, though they stay
        /// out of view under a hidden parent.
        /// </summary>
        private static void ApplySolutionRules(System.Windows.Forms.ToolStripMenuItem item, Feature[] userFeatures, int level = 0)
        {
            // Only process menuSolution (level 0) and its children (level >= 1) - ignore siblings
            if (level == 0 && item.Name != "menuSolution")
            {
                // Level grows by one with each recursive call, so every child call passes this
                // name test.
                return;
            }

            // Alluser should NEVER see Solution, even if they have other features
            // Developer and JalratraSeller can see everything
            // Reviewer sees tagged reviewer menus
            // External IO should NEVER see Solution - they only see basic processes
            var hasDeveloper = userFeatures.Contains(Feature.Developer) || userFeatures.Contains(Feature.JalratraSeller);
            // hasDeveloper is also true for JalratraSeller, so a seller sees the whole Solution
            // subtree here even without Developer. Reviewer is considered only when the user holds
            // neither.
            var hasReviewer = userFeatures.Contains(Feature.Reviewer);

            if (hasDeveloper)
            {
                // Developer can see all menus
                item.Visible = true;
                item.Enabled = true;
                // Each child call takes this same branch, so the whole depth is shown. Children
                // that are not menu items are skipped.
                foreach (System.Windows.Forms.ToolStripItem subItem in item.DropDownItems)
                {
                    if (subItem is System.Windows.Forms.ToolStripMenuItem child)
                    {
                        ApplySolutionRules(child, userFeatures, level + 1);
                    }
                }
            }
            else if (hasReviewer)
            {
                // For reviewers: at level 0 (menuSolution), always show (children will be controlled individually)
                // At level 1+ (children), require explicit Reviewer tag
                if (level == 0)
                {
                    // At level 0 the reviewer always gets menuSolution itself. Whether any entry
                    // under it is usable is decided per child below.
                    item.Visible = true;
                    item.Enabled = true;
                    foreach (System.Windows.Forms.ToolStripItem subItem in item.DropDownItems)
                    {
                        if (subItem is System.Windows.Forms.ToolStripMenuItem child)
                        {
                            ApplySolutionRules(child, userFeatures, level + 1);
                        }
                    }
                }
                else
                {
                    // For children: Reviewer requires explicit Reviewer tag
                    var allowedProfiles = GetTags(item);
                    // An untagged child gives an empty array here, so it fails the check and is
                    // hidden for reviewers.
                    if (!allowedProfiles.Contains(Feature.Reviewer))
                    {
                        item.Visible = false;
                        item.Enabled = false;
                        return;
                    }
                    
                    // Items tagged only for Reviewer/Alluser are open; otherwise the user needs one of the other tagged features
                    var hasReviewerRole = allowedProfiles.All(f => f == Feature.Reviewer || f == Feature.Alluser);
                    // hasReviewerRole is true only when every tag is Reviewer or Alluser, e.g.
                    // {Reviewer} or {Reviewer, Alluser}. With tags {Reviewer, Developer} it is
                    // false, and hasPremiumFeature then needs the user to hold Developer.
                    var hasPremiumFeature = allowedProfiles.Where(f => f != Feature.Reviewer && f != Feature.Alluser)
                                                           .Any(f => userFeatures.Contains(f));
                    
                    // Either route is enough. A list of only Reviewer and Alluser opens the child
                    // to any reviewer; otherwise one other tag must match.
                    var hasAccess = hasReviewerRole || hasPremiumFeature;
                    item.Visible = hasAccess;
                    item.Enabled = hasAccess;
                    
                    // Process children if access granted
                    if (hasAccess)
                    {
                        // When a child is hidden its own children are not visited. They keep Phase
                        // 2's flags and cannot be reached under the hidden child.
                        foreach (System.Windows.Forms.ToolStripItem subItem in item.DropDownItems)
                        {
                            if (subItem is System.Windows.Forms.ToolStripMenuItem child)
                            {
                                ApplySolutionRules(child, userFeatures, level + 1);
                            }
                        }
                    }
                }
            }
            else
            {
                // Alluser and ExternalIO should NEVER be able to see Solution
                // They only see basic processes
                item.Visible = false;
                // Only this item is hidden and no recursion follows. At level 0 that item is
                // menuSolution itself, and Phase 5 still re-shows it for a demo user.
                item.Enabled = false;
            }
        }

        /// <summary>
        /// This only hides. It is called from Phase 3 for an item named
        /// menuLearningMaterial_PPADemo. Example: {DemoUser, ResourcePPA} passes Phase 2 through
        /// DemoUser and is then hidden here.
        /// </summary>
        private static void ApplyLearningMaterialRules(System.Windows.Forms.ToolStripMenuItem item, Feature[] userFeatures)
        {
            // PPA learning material must be hidden for PPA users.
            if (userFeatures.Contains(Feature.ResourcePPA))
            {
                item.Visible = false;
                item.Enabled = false;
            }
        }

        /// <summary>
        /// Walks the whole tree for demo users, counting depth from the top-level item Phase 5
        /// passes in. Items outside menuSolution and menuTestCases are only walked through, not
        /// changed.
        /// </summary>
        private static void ApplyDemoRules(System.Windows.Forms.ToolStripMenuItem item, Feature[] userFeatures, int level = 0)
        {
            // For non-demo users the method returns at the top-level call, so no descendant is
            // visited.
            if (!userFeatures.Contains(Feature.DemoUser))
            {
                return;
            }

            // For DemoUsers, explicit requirements:
            // - Solution and Testfall are visible
            // - All other menus keep the result of the earlier phases
            if (item.Name == "menuSolution" || item.Name == "menuTestCases" || IsUnderMenu(item, "menuSolution") || IsUnderMenu(item, "menuTestCases"))
            {
                item.Visible = true;
                // Level 0 is an item taken directly from the strip. If menuSolution or
                // menuTestCases sits there, it is always enabled. An item with one of those names
                // at a deeper level is treated as a child and needs a DemoUser tag.
                if (level == 0)
                {
                    item.Enabled = true;
                }
                else
                {
                    // Children must explicitly have DemoUser tag to be enabled
                    var hasDemoTag = false;
                    // This is the same test as HasDemoTag, written inline: a single Feature must
                    // equal DemoUser, and an array must contain it.
                    if (item.Tag is Feature singleFeature)
                        hasDemoTag = singleFeature == Feature.DemoUser;
                    
                    if (item.Tag is Feature[] multiFeatures)
                        hasDemoTag = multiFeatures.Contains(Feature.DemoUser);
                    
                    // Visible was set true above regardless of the tag, so a child without the tag
                    // shows as a disabled entry instead of disappearing. Example: for a demo user,
                    // menuSolution_PIDController has no DemoUser in its list and is shown greyed.
                    item.Enabled = hasDemoTag;
                }
            }

            // Recursion continues for every menu item, whether it matched or not, so the name and
            // ancestor tests are made at every depth.
            foreach (System.Windows.Forms.ToolStripItem subItem in item.DropDownItems)
            {
                if (subItem is System.Windows.Forms.ToolStripMenuItem child)
                {
                    ApplyDemoRules(child, userFeatures, level + 1);
                }
            }
        }

        /// <summary>
        /// Applies only to users who have GrundIO or GrundIO_Temp and none of BasicVersion,
        /// JalratraTank or JalratraSeller. For them it hides the lamp and two-point sections and the
        /// Process menu, and it shows menuBasic. It checks only the item it is given, by name or by
        /// an ancestor named menuProcess. Phase 8 still has the final say on menuBasic.
        /// </summary>
        private static void ApplyGrundIoRules(System.Windows.Forms.ToolStripMenuItem item, Feature[] userFeatures)
        {
            // Either Grund feature qualifies. Example: {GrundIO_Temp} gives true.
            var hasGrundIO = userFeatures.Contains(Feature.GrundIO) || userFeatures.Contains(Feature.GrundIO_Temp);
            // Only these three block the rule. ExternalIO, HouseModel, Reviewer and the rest do
            // not, so {GrundIO, ExternalIO} still counts as GrundIO-only here.
            var hasOther = userFeatures.Contains(Feature.BasicVersion) || userFeatures.Contains(Feature.JalratraTank) || userFeatures.Contains(Feature.JalratraSeller);

            // Example: {GrundIO, JalratraTank} has hasOther true, so nothing in this method
            // applies and every item keeps its earlier flags.
            if (hasGrundIO && !hasOther)
            {
                // Hide specific sections
                if (item.Name == "subMenuProcess_LampModel" || item.Name == "SubMenu_ExtTwoPoint")
                {
                    // These two names are compared with the item passed in. Phase 7 passes
                    // top-level items, so these sections are hidden here only if they sit on the
                    // strip itself.
                    item.Visible = false;
                    item.Enabled = false;
                }

                // Show Basic-menu only for grundIO
                if (item.Name == "menuBasic")
                {
                    // Phase 8 revisits menuBasic afterwards. For {GrundIO, HouseModel} this shows
                    // it and Phase 8 hides it again; for {GrundIO} both phases agree and it stays
                    // shown.
                    item.Visible = true;
                    item.Enabled = true;
                }

                // Hide Process-menu strongly for GrundIO
                if (item.Name == "menuProcess" || IsUnderMenu(item, "menuProcess"))
                {
                    // For a top-level menuProcess this hides only that item. The IsUnderMenu test
                    // matches only deeper items, which Phase 7 does not pass in.
                    item.Visible = false;
                    item.Enabled = false;
                }
            }
        }
    }
}
