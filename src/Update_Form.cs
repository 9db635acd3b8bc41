/*
 * A Windows Forms dialog that gathers update settings: which update types and categories to apply,
 * a reboot count, an install action and a list of target machines. Its checkbox handlers keep the
 * category choice consistent: "ALL" checks every category except the two Update Assistants, the
 * two Assistants exclude each other, and an Assistant or feature-upgrade entry combined with
 * Install raises a zero reboot count to 1. Each machine added to the selected list gets a pending
 * icon and its own background thread, which pings it and hands the result icon back to the UI
 * thread through Set_Ping. The static fields feed the cloud button, which opens an enrollment or a
 * console page depending on the tenant ID.
 */
using System;
using Microsoft.VisualBasic;
using Microsoft.VisualBasic.CompilerServices;
using System.Configuration;
using System.Diagnostics;
using System.Net.NetworkInformation;
using System.Drawing;
using System.Windows.Forms;
using ZaldeRen;

namespace ZaldeRen
{
    public partial class Update_Form : Form
    {
        // The cloud console's base address, this computer's domain and the enrolled tenant ("" until enrolled).
        public static string The_URL = ConfigurationManager.AppSettings["The_URL"];
        /// <summary>
        /// Read once, when the type is initialized, and only used as the D parameter of the
        /// enrollment address.
        /// </summary>
        public static string My_DomainName = IPGlobalProperties.GetIPGlobalProperties().DomainName;
        /// <summary>
        /// Also read once at type initialization; nothing in this class refreshes it, so
        /// PictureBox2_Click always sees the value from that moment.
        /// </summary>
        public static string Tenant_ID = Cloud.Get_Tenant_ID();

        public Update_Form()
        {
            InitializeComponent();
        }

        /// <summary>
        /// base.Dispose sits in finally so the form's own cleanup still runs if disposing the
        /// designer components throws.
        /// </summary>
        [DebuggerNonUserCode()]
        protected override void Dispose(bool disposing)
        {
            try
            {
                if (disposing && components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(disposing);
            }
        }

        private void Categories_ListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
            int i = -1, position = -1;

            // All categories checken
            bool bALL = false;
            // A case-sensitive comparison against the exact text "ALL"; untrimmed items with extra
            // spaces do not match.
            foreach (object x in Categories_ListBox.CheckedItems)
            {
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(x, "ALL", false)))
                    bALL = true;
            }
            if (bALL)
            {
                // ALL itself is checked by this loop too, since only the two Assistant entries are
                // skipped.
                for (i = 0; i <= Categories_ListBox.Items.Count - 1; i = checked(i + 1))
                {
                    if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectNotEqual(Categories_ListBox.Items[i], "Win 10 Update Assistant", false), Operators.CompareObjectNotEqual(Categories_ListBox.Items[i], "Win 11 Update Assistant", false))))
                        Categories_ListBox.SetItemChecked(i, true);
                }
            }
            else
            {
                // Assumes ALL is item 0: whenever ALL is not checked, item 0 is unchecked,
                // whatever it holds.
                Categories_ListBox.SetItemChecked(0, false);
            }

            // Kann nur entweder oder
            int assistants = 0;
            foreach (object Item in Categories_ListBox.CheckedItems)
            {
                // Kontrolle ob mehr als eins selected
                if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(Item, "Win 10 Update Assistant", false), Operators.CompareObjectEqual(Item, "Win 11 Update Assistant", false))))
                    assistants = checked(assistants + 1);
            }
            // With both Assistants checked, neither survives; both are unchecked and the user is
            // told the selection was cleared.
            if (assistants > 1)

            {
                // for XXX Update Assistant you cannot select other
                for (i = 0; i <= Categories_ListBox.Items.Count - 1; i = checked(i + 1))
                {
                    // Kontrolle ob mehr als eins selected
                    if (Conversions.ToBoolean(Operators.OrObject(Operators.CompareObjectEqual(Categories_ListBox.Items[i], "Win 10 Update Assistant", false), Operators.CompareObjectEqual(Categories_ListBox.Items[i], "Win 11 Update Assistant", false))))
                    {
                        Categories_ListBox.SetItemChecked(i, false);
                    }
                }

                Interaction.MsgBox("Sorry - Cannot select both Win10 & Win11 Update Assistants.\r\n\r\nSelection cleared.", MsgBoxStyle.Information);
            }

            // Forces Reboot counter OVER ZERO for Update ass.
            position = -1;
            int assistantPosition = -1;
            // After the loop, assistantPosition is the position of the last checked Assistant among the
            // checked items, or -1 if none is checked. Only whether it is zero or more matters.
            foreach (object Item in Categories_ListBox.CheckedItems)
            {
                position = checked(position + 1);
                // Unlike the other comparisons in this handler, items are trimmed through a
                // late-bound call first, so padded Assistant entries still count.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(Item, null, "trim", new object[] { }, null, null, null), "Win 10 Update Assistant", false)))
                    assistantPosition = position;
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(NewLateBinding.LateGet(Item, null, "trim", new object[] { }, null, null, null), "Win 11 Update Assistant", false)))
                    assistantPosition = position;
            }
            // The non-short-circuit & evaluates all three tests. Example: Win 11 Assistant
            // checked, reboot 0, Install selected gives a count of 1, and that change fires
            // Reboot_NumericUpDown_ValueChanged, turning Label3 red.
            if (assistantPosition >= 0 & Reboot_NumericUpDown.Value == 0m & Action_Install_RadioButton.Checked)
            {
                // Updateassictant
                Reboot_NumericUpDown.Value = 1m;
                Interaction.MsgBox("\"WinXX Update Assistant\" while reboot=0 is not possible,\r\nbecause the Update Assistent always reboot\r\n\r\nReboot count set to 1", MsgBoxStyle.Information);
            }
        }

        /// <summary>
        /// Checks every category and unchecks the two Assistants, so the mutual-exclusion rule
        /// cannot be broken from here.
        /// </summary>
        private void All_Categories_Button_Click(object sender, EventArgs e)
        {
            // Select all Categories beside the WIN10/WIN11 Update Assitants

            int i;

            for (i = 0; i <= Categories_ListBox.Items.Count - 1; i = checked(i + 1))
            {
                if (Conversions.ToBoolean(Operators.AndObject(Operators.CompareObjectNotEqual(Categories_ListBox.Items[i], "Win 10 Update Assistant", false), Operators.CompareObjectNotEqual(Categories_ListBox.Items[i], "Win 11 Update Assistant", false))))
                {
                    Categories_ListBox.SetItemChecked(i, true);
                }
                else
                {
                    Categories_ListBox.SetItemChecked(i, false);
                }
            }

            // Also checks the update type at index 1, so a category choice comes with that type
            // selected.
            Update_Type_ListBox.SetItemChecked(1, true);

            Categories_ListBox.Focus();
        }

        private void Recommended_Categories_Button_Click(object sender, EventArgs e)
        {
            // Select all "Recommended" Categories only  beside the WIN10/WIN11 Update Assitants

            int i;
            for (i = 0; i <= Categories_ListBox.Items.Count - 1; i = checked(i + 1))
            {
                // Each item is unchecked first, so ALL, the Assistants and everything outside the
                // five named categories end up unchecked.
                Categories_ListBox.SetItemChecked(i, false);
                object Item = Categories_ListBox.Items[i];

                if (Operators.ConditionalCompareObjectEqual(Item, "Definition Updates", false))
                    Categories_ListBox.SetItemChecked(i, true);
                else if (Operators.ConditionalCompareObjectEqual(Item, "Critical Updates", false))
                    Categories_ListBox.SetItemChecked(i, true);
                else if (Operators.ConditionalCompareObjectEqual(Item, "Security Updates", false))
                    Categories_ListBox.SetItemChecked(i, true);
                else if (Operators.ConditionalCompareObjectEqual(Item, "Updates", false))
                    Categories_ListBox.SetItemChecked(i, true);
                else if (Operators.ConditionalCompareObjectEqual(Item, "Update Rollups", false))
                    Categories_ListBox.SetItemChecked(i, true);
            }

            Update_Type_ListBox.SetItemChecked(1, true);

            Categories_ListBox.Focus();
        }

        /// <summary>
        /// Runs for programmatic changes as well, such as the forced value of 1 set by the category
        /// and Install handlers.
        /// </summary>
        private void Reboot_NumericUpDown_ValueChanged(object sender, EventArgs e)
        {
            // setzt "Neustarts" auf rot
            // auf schwarz

            // In case to avoid 0 (zero) if reboot/shutdown is wanted
            if (Reboot_NumericUpDown.Value != 0m)
                Label3.ForeColor = Color.Red;
            else
                Label3.ForeColor = Color.Black;
        }

        private void Action_Install_RadioButton_CheckedChanged(object sender, EventArgs e)
        {
            int position = -1, upgradePosition = -1;

            // Categories "hochzählen"
            foreach (object Item in Categories_ListBox.CheckedItems)
            {
                position = checked(position + 1);
                // Exact, untrimmed match, unlike the trimmed Assistant check in the category
                // handler.
                if (Conversions.ToBoolean(Operators.ConditionalCompareObjectEqual(Item, "Win 10/11 Feature Upgrades", false)))
                {
                    upgradePosition = position;
                }
            }

            // The same rule applies to "Win 10/11 Feature Upgrades". It is only checked when the
            // Install button changes, not when categories change.
            if (upgradePosition >= 0 & Reboot_NumericUpDown.Value == 0m & Action_Install_RadioButton.Checked)
            {
                // Updateassictant
                Reboot_NumericUpDown.Value = 1m;
                Interaction.MsgBox("Win10 Feature Upgrade\" while reboot=0 is not possible,\r\nbecause Feature Upgrades always reboot\r\n\r\nReboot count set to 1", MsgBoxStyle.Information);
            }
        }


        /// <summary>
        /// Categories are disabled first and re-enabled only when "Software" is among the checked
        /// types; with only "Driver" or nothing checked they stay disabled.
        /// </summary>
        private void Update_Type_ListBox_SelectedIndexChanged(object sender, EventArgs e)
        {
                Categories_ListBox.Enabled = false;

                foreach (object v in Update_Type_ListBox.CheckedItems)
                {
                    string x = v.ToString();
                    // A null ToString result becomes an empty string, which matches no case and
                    // leaves categories disabled.
                    switch (x ?? "")
                    {
                        case "Software":
                            {
                                Categories_ListBox.Enabled = true;
                                break;
                            }

                        case "Driver":
                            {
                                break;
                            }
                    }
                }
        }


        public void The_Selected_Listview_Add(ListViewItem Item)
        {
            // Index 1 is the pending icon until the ping thread reports 2 for success or 0 for
            // failure.
            Item.ImageIndex = 1;
            The_Selected_ListView.Items.Add(Item);

            // IsBackground lets the application exit while pings are still running; the thread
            // gets the item text, not the ListViewItem.
            var newThread = new System.Threading.Thread((object machine) => Do_Ping(Conversions.ToString(machine))) { IsBackground = true };

            newThread.Start(Item.Text);
        }


        /// <summary>
        /// Matches the item by its text through an exact-text search; if the item is no longer in
        /// the list, the result is dropped.
        /// </summary>
        public void Set_Ping(string item, int ImageIndex)
        {
            if (Information.IsNothing(The_Selected_ListView.FindItemWithText(item, false, 0, false)) == false)
            {
                The_Selected_ListView.FindItemWithText(item, false, 0, false).ImageIndex = ImageIndex;
            }
        }

        public void Do_Ping(string item)
        {
            int ImageIndex = 1;            // IMG? Mache Fragezeichen sichtbar 
            try
            {
                int attempts = 0;
                string reply;
                reply = "";
                // Stops at the first reply starting with "Success" or after five attempts.
                // Example: two failures then a success means three calls and icon 2; five failures
                // give icon 0.
                while (!(reply.StartsWith("Success") | attempts == 5)) // max 5 x Versuche machen
                {
                    reply = Tools.PingTest(item);
                    attempts = checked(attempts + 1);
                }
                if (reply.StartsWith("Success"))
                {
                    ImageIndex = 2;
                }
                else
                {
                    ImageIndex = 0;
                }
            }
            catch (Exception ex)
            {
                ProjectData.SetProjectError(ex);
                ImageIndex = 0;
                ProjectData.ClearProjectError();
            }

            // The ListView may only be touched on the UI thread, so from this worker thread
            // Set_Ping is marshalled with Invoke, which waits until the icon is set.
            if (InvokeRequired)
                Invoke(new Set_Ping_Delegate(Set_Ping), new object[] { item, ImageIndex });
            else
                Set_Ping(item, ImageIndex);

            // Das ist im Dotnet70 anders!!!

            GC.Collect();
            GC.WaitForPendingFinalizers();
            GC.Collect();
            System.Threading.Thread.CurrentThread.Abort();

        }

        private void Client_This_Button_Click(object sender, EventArgs e)
        {
            // Adds the local machine by name, which starts a ping of this computer like any other
            // entry.
            The_Selected_Listview_Add(new ListViewItem(Environment.MachineName));
        }

        private void PictureBox2_Click(object sender, EventArgs e)
        {
            var cloud = new CloudForm();
            // Without a tenant the enrollment page is requested with machine, domain and the empty
            // tenant; with one, only the console page for this machine.
            if (string.IsNullOrEmpty(Tenant_ID))
                cloud.The_URL = The_URL + "/Enroll?S=" + Environment.MachineName + "&D=" + My_DomainName + "&T=" + Tenant_ID;
            else
                cloud.The_URL = The_URL + "/Console?S=" + Environment.MachineName;
            cloud.Show();
        }

        private void RestartBox_Click(object sender, EventArgs e)
        {
            // Opens a fixed web page with the system's default handler.
            Process.Start("https://vendor.example/reboot-info/");
        }

        private void Label1_Click(object sender, EventArgs e)
        {
        }


        /// <summary>
        /// Matches Set_Ping's signature so Do_Ping can pass it to Invoke.
        /// </summary>
        private delegate void Set_Ping_Delegate(string item, int ImageIndex);
    }
}
