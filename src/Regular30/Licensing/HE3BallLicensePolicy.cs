/*
 * Decides what a user with the HE3Ball feature may reach: whether the license counts as
 * restricted, which tasks run standalone, which menu items stay visible and which embedded PDFs
 * may open. IsRestricted is the central test, and ApplyMenuAccess and CanOpenPdf both build on it.
 * The parameterless overload and CanOpenPdf read features from LockPicker.GetCurrentUserFeatures.
 * Menu work walks the MenuStrip with AllItems, forces items on with ShowPath and turns subtrees
 * off with Hide.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Windows.Forms;
using Regular30.LockPick;

namespace Regular30.Licensing
{
    internal static class He3BallLicensePolicy
    {
        /// <summary>
        /// Restricted means HE3Ball is present but none of the seven listed features is; for
        /// example {HE3Ball, Reviewer} is restricted, {HE3Ball, GrundIO} is not, and any set
        /// without HE3Ball is not.
        /// </summary>
        internal static bool IsRestricted(Feature[] features)
        {
            if (!features.Contains(Feature.HE3Ball)) return false;

            bool hasFullHe3License = features.Any(f =>
                f == Feature.BasicVersion ||
                f == Feature.JalratraTank ||
                f == Feature.JalratraSeller ||
                f == Feature.ExternalIO ||
                f == Feature.GrundIO ||
                f == Feature.GrundIO_Temp ||
                f == Feature.Developer);

            return !hasFullHe3License;
        }

        internal static bool IsRestricted()
        {
            return IsRestricted(LockPicker.GetCurrentUserFeatures());
        }

        internal static bool IsStandaloneTaskAllowed(TaskToRun task)
        {
            return task == TaskToRun.eTask_HE3_Airball ||
                task == TaskToRun.eTask_IO_3x2_Sandbox;
        }

        /// <summary>
        /// Governs the facit PDF and its menu item; any one of the three features suffices, whether
        /// or not IsRestricted holds.
        /// </summary>
        private static bool CanOpenHe3Facit(Feature[] features)
        {
            return features.Contains(Feature.Reviewer) ||
                features.Contains(Feature.Developer) ||
                features.Contains(Feature.JalratraSeller);
        }

        /// <summary>
        /// Has no effect without HE3Ball. Restricted users keep only the listed names, while every
        /// HE3Ball user gets the fan-level, comport and update-list items, plus the facit item when
        /// CanOpenHe3Facit allows it.
        /// </summary>
        internal static void ApplyMenuAccess(MenuStrip menu, Feature[] features)
        {
            if (!features.Contains(Feature.HE3Ball)) return;

            // Items reachable on entry, compared in the last loop against what is reachable after
            // every ShowPath call.
            HashSet<ToolStripItem> before = new HashSet<ToolStripItem>(
                AllItems(menu.Items).Where(IsReachable));
            HashSet<ToolStripItem> opened = new HashSet<ToolStripItem>();
            if (IsRestricted(features))
            {
                foreach (ToolStripItem t in menu.Items) Hide(t);
                string[] visible = new[] {
                    "subMenuSettings_restartSimulation", "subMenuSettings_Comports",
                    "subMenuSettings_UpdateList", "subMenuSettings_Unlock", "menuSettings_exit",
                    "menuPrintout_PrintExercise", "menuPrintout_PrintChart",
                    "menuPrintout_SaveChartAsPDF", "menuPrintout_ExportChartToFile",
                    "menuHelp_userGuide", "menuHelp_showStartupGuide", "subGuide_ExtGrund",
                    "subGuide_Ext2x3", "subGuide_ExtConnect_2x3", "menuHelp_Diagnostics",
                    "subMenuSettings_Debugg", "menuAbout_regular30"
                };
                foreach (string name in visible) ShowPath(menu, name, opened);
                if (features.Contains(Feature.ResourcePPA)) ShowPath(menu, "menuLearningMaterial_PPAPAid", opened);
            }
            foreach (string name in new[] { "SubMenuExtJalratraFanLevel", "fläktHöjdToolStripMenuItem2", "subMenuSettings_Comports", "subMenuSettings_UpdateList" })
            {
                ShowPath(menu, name, opened);
            }
            if (CanOpenHe3Facit(features))
            {
                ShowPath(menu, "fläktHöjdToolStripMenuItem1", opened);
            }
            // ShowPath enables whole owner chains, which can expose siblings; if a disabled parent
            // is enabled to reach one child, its other children now pass IsReachable and, being in
            // neither before nor opened, are hidden here.
            foreach (ToolStripItem item in AllItems(menu.Items))
            {
                if (IsReachable(item) && !before.Contains(item) && !opened.Contains(item)) Hide(item);
            }
        }

        /// <summary>
        /// Only ToolStripMenuItem instances are hidden; separators and other item types stay as
        /// they are.
        /// </summary>
        private static void Hide(ToolStripItem item)
        {
            ToolStripMenuItem menu = item as ToolStripMenuItem;
            if (menu == null) return;
            item.Visible = false;
            item.Enabled = false;
            foreach (ToolStripItem child in menu.DropDownItems) Hide(child);
        }

        /// <summary>
        /// Reachable only if the item and every owner up to the top level are Available and
        /// Enabled.
        /// </summary>
        private static bool IsReachable(ToolStripItem item)
        {
            return item.Available && item.Enabled && (item.OwnerItem == null || IsReachable(item.OwnerItem));
        }

        /// <summary>
        /// Uses the first depth-first match on Name, and an unknown name does nothing. The match
        /// and each owner up to the top level are made visible, enabled and recorded in opened.
        /// </summary>
        private static void ShowPath(MenuStrip menu, string name, HashSet<ToolStripItem> opened)
        {
            ToolStripItem item = AllItems(menu.Items).FirstOrDefault(i => i.Name == name);
            while (item != null)
            {
                opened.Add(item);
                item.Visible = true;
                item.Enabled = true;
                item = item.OwnerItem;
            }
        }

        /// <summary>
        /// Pre-order: each parent comes before its drop-down children, and non-menu items are
        /// yielded but not descended into.
        /// </summary>
        internal static IEnumerable<ToolStripItem> AllItems(ToolStripItemCollection items)
        {
            foreach (ToolStripItem item in items)
            {
                yield return item;
                ToolStripMenuItem menu = item as ToolStripMenuItem;
                if (menu != null)
                {
                    foreach (ToolStripItem child in AllItems(menu.DropDownItems)) yield return child;
                }
            }
        }

        /// <summary>
        /// The facit comparison comes first, so that PDF depends only on CanOpenHe3Facit, even for
        /// an unrestricted HE3Ball user. Otherwise unrestricted users may open anything, including
        /// null data. Restricted users get only the listed resources, and PPA only with
        /// ResourcePPA.
        /// </summary>
        internal static bool CanOpenPdf(byte[] data)
        {
            Feature[] features = LockPicker.GetCurrentUserFeatures();
            if (features.Contains(Feature.HE3Ball) && data != null &&
                System.Linq.Enumerable.SequenceEqual(data, Properties.Resources._10_4_AirBall_Facit))
                return CanOpenHe3Facit(features);
            if (!IsRestricted(features)) return true;
            if (data == null) return false;
            return System.Linq.Enumerable.SequenceEqual(data, Properties.Resources._10_4_Övning_ext_jalratra_Boll_Höjd_b) ||
                System.Linq.Enumerable.SequenceEqual(data, Properties.Resources._HE3_Ext_Fan_Hight_processbild) ||
                System.Linq.Enumerable.SequenceEqual(data, Properties.Resources.KalibreringBoll_b) ||
                System.Linq.Enumerable.SequenceEqual(data, Properties.Resources._Hjälp_Graf) ||
                System.Linq.Enumerable.SequenceEqual(data, Properties.Resources.Handhavande__4) ||
                System.Linq.Enumerable.SequenceEqual(data, Properties.Resources._Startguide_Tips_olika_fönster) ||
                System.Linq.Enumerable.SequenceEqual(data, Properties.Resources.IOGrundModul) ||
                System.Linq.Enumerable.SequenceEqual(data, Properties.Resources._10_0_Extern_Tank_UPPSTART_c) ||
                System.Linq.Enumerable.SequenceEqual(data, Properties.Resources._Apparat_Regulator) ||
                System.Linq.Enumerable.SequenceEqual(data, Properties.Resources._Apparat_ext_givare) ||
                System.Linq.Enumerable.SequenceEqual(data, Properties.Resources._Apparat_ext_styrdon) ||
                (features.Contains(Feature.ResourcePPA) && System.Linq.Enumerable.SequenceEqual(data, Properties.Resources.PPA));
        }
    }
}
