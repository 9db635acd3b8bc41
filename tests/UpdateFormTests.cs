/*
 * Drives the update form on the shared UI thread, toggling its lists as a user click would and
 * pressing its buttons, then checks which categories and update types end up checked, the reboot
 * count, the reboot label colour, the ping icons of targets and the texts of message boxes closed
 * during the test.
 */
using System.Drawing;
using System.Linq;
using System.Windows.Forms;
using Xunit;

namespace ZaldeRen.Tests
{
    public class UpdateFormTests
    {
        /// <summary>
        /// CheckedItems keeps list order, so the expected arrays below are written in the order the
        /// items appear in the list.
        /// </summary>
        private static string[] Checked(CheckedListBox list)
        {
            return list.CheckedItems.Cast<string>().ToArray();
        }

        [Fact]
        public void Category_rules_keep_ALL_and_the_Update_Assistants_apart()
        {
            UI.Run(ui =>
            {
                var categories = ui.Form.Categories_ListBox;
                ui.Form.Action_Install_RadioButton.Checked = true;
                UI.Click(categories, "ALL");
                // ALL is expected to check every category except the two Update Assistant entries.
                Assert.Equal(categories.Items.Cast<string>().Where(c => !c.EndsWith("Update Assistant")), Checked(categories));
                UI.Click(categories, "ALL");
                Assert.DoesNotContain("ALL", Checked(categories));
                // Reboot must still be 0 here, so the next click shows the raise to 1 and its
                // warning.
                Assert.Equal(0m, ui.Form.Reboot_NumericUpDown.Value);

                UI.Click(categories, "Win 10 Update Assistant");
                Assert.Equal(1m, ui.Form.Reboot_NumericUpDown.Value);
                // Messages holds every closed box text, so Assert.Single with a predicate counts
                // only the matching ones.
                Assert.Single(ui.Messages, m => m.Contains("Update Assistant\" while reboot=0"));

                // Checking the second assistant while the first is checked should leave neither of
                // them checked.
                UI.Click(categories, "Win 11 Update Assistant");
                Assert.DoesNotContain(Checked(categories), c => c.EndsWith("Update Assistant"));
                Assert.Single(ui.Messages, m => m.Contains("Cannot select both"));
            });
        }

        [Fact]
        public void Preset_buttons_replace_the_selection()
        {
            UI.Run(ui =>
            {
                var categories = ui.Form.Categories_ListBox;
                UI.Click(categories, "Win 10 Update Assistant");
                // The preset is expected to override both the assistant checked just before and
                // the update types, leaving only Software.
                ui.Form.All_Categories_Button.PerformClick();
                Assert.Equal(categories.Items.Cast<string>().Where(c => !c.EndsWith("Update Assistant")), Checked(categories));
                Assert.Equal(new[] { "Software" }, Checked(ui.Form.Update_Type_ListBox));

                ui.Form.Recommended_Categories_Button.PerformClick();
                Assert.Equal(new[] { "Critical Updates", "Definition Updates", "Security Updates", "Updates", "Update Rollups" }, Checked(categories));
            });
        }

        [Fact]
        public void Reboot_label_turns_red_while_reboots_are_allowed()
        {
            UI.Run(ui =>
            {
                ui.Form.Reboot_NumericUpDown.Value = 2m;
                // Label3 is expected to be red for any reboot count above zero and black at zero.
                Assert.Equal(Color.Red, ui.Form.Label3.ForeColor);
                ui.Form.Reboot_NumericUpDown.Value = 0m;
                Assert.Equal(Color.Black, ui.Form.Label3.ForeColor);
            });
        }

        [Fact]
        public void Feature_Upgrades_with_Install_raise_reboot_from_zero()
        {
            UI.Run(ui =>
            {
                // The category is checked before Install is chosen, so choosing Install is what
                // raises reboot from 0 to 1.
                UI.Click(ui.Form.Categories_ListBox, "Win 10/11 Feature Upgrades");
                ui.Form.Action_Install_RadioButton.Checked = true;
                Assert.Equal(1m, ui.Form.Reboot_NumericUpDown.Value);
                Assert.Single(ui.Messages, m => m.Contains("Feature Upgrade"));
            });
        }

        [Fact]
        public void Categories_are_enabled_only_while_Software_is_checked()
        {
            UI.Run(ui =>
            {
                var types = ui.Form.Update_Type_ListBox;
                // Each click toggles its item, so these four clicks give Driver both states while
                // Software is on and while it is off.
                UI.Click(types, "Driver");
                Assert.False(ui.Form.Categories_ListBox.Enabled);
                UI.Click(types, "Software");
                Assert.True(ui.Form.Categories_ListBox.Enabled);
                UI.Click(types, "Driver");
                Assert.True(ui.Form.Categories_ListBox.Enabled);
                UI.Click(types, "Software");
                Assert.False(ui.Form.Categories_ListBox.Enabled);
            });
        }

        [Fact]
        public void Targets_end_green_when_they_answer_and_red_when_they_cannot_be_pinged()
        {
            UI.Run(ui =>
            {
                ui.Form.Client_This_Button.PerformClick();
                // ".." makes the name invalid before any name server is asked.
                ui.Form.The_Selected_Listview_Add(new ListViewItem("bad..name"));
                var items = ui.Form.The_Selected_ListView.Items;
                // Image 1 marks a target whose ping is pending; the wait ends once neither target
                // has it.
                UI.WaitFor(() => items.Cast<ListViewItem>().All(i => i.ImageIndex != 1), 30, "both pings");
                // The local machine is expected to show image 2 (answered) and the invalid name
                // image 0 (not pingable).
                Assert.Equal(2, ui.Form.The_Selected_ListView.FindItemWithText(System.Environment.MachineName).ImageIndex);
                Assert.Equal(0, ui.Form.The_Selected_ListView.FindItemWithText("bad..name").ImageIndex);
            });
        }
    }
}
