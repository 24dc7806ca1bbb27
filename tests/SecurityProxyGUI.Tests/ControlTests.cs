/*
 * Builds the list, address, slider and times controls outside any page and drives them through
 * their protected input handlers. ClickableList and DraggableSlider subclass the controls to reach
 * OnMouseDown and its siblings. Typed invokes OnKeyPress by reflection on one octet box. Fill
 * gives each row a GLLabel in the second column, so the tests can see that embedded controls
 * follow selection and removal.
 */
using System.Collections.Generic;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using GlacialComponents.Controls;
using Xunit;

namespace SecurityProxyGUI.Tests
{
    /// <summary>
    /// The list control and the other controls, filled and used as the pages do.
    /// </summary>
    public class ControlTests
    {
        public ControlTests()
        {
            ProgramFolder.Enter();
        }

        /// <summary>
        /// Lets a test click the list as the mouse does.
        /// </summary>
        private class ClickableList : GlacialList
        {
            public void ClickAt(int x, int y)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, x, y, 0));
            }
        }

        private static ClickableList Fill(params string[] names)
        {
            // A 22-pixel header and 18-pixel rows put row i between y = 22 + 18i and 22 + 18(i +
            // 1); the click test relies on these numbers.
            ClickableList list = new ClickableList { Size = new System.Drawing.Size(300, 200), HeaderHeight = 22, ItemHeight = 18, AllowMultiselect = true };
            list.Columns.Add("name", true, 100);
            list.Columns.Add("rest", false, 1.00m);
            foreach (string n in names)
            {
                GLItem item = new GLItem();
                item.SubItems[0].Text = n;
                item.SubItems[1].Control = new GLLabel { Text = n + " label" };
                // Lets the label take the row's back colour, which is how it shows SelectionColor
                // once the row is selected.
                item.SubItems[1].UseItemBackColorForControl = true;
                list.Items.Add(item);
            }
            return list;
        }

        [Fact]
        public void PriorityMovesAtTheEndsAndInTheMiddle()
        {
            GlacialList list = Fill("a", "b", "c", "d");
            // Moving c up from index 2 swaps it with b. UP on the first row and DOWN on the last
            // change nothing. TOP on d gives d, a, c, b, and BOTTOM on a at index 1 then gives d,
            // c, b, a.
            list.SetRule_ChangePrio(2, GlacialList.SetRulePriority.UP);
            Assert.Equal(new List<string> { "a", "c", "b", "d" }, list.ListAllItems());
            list.SetRule_ChangePrio(0, GlacialList.SetRulePriority.UP);
            list.SetRule_ChangePrio(3, GlacialList.SetRulePriority.DOWN);
            Assert.Equal(new List<string> { "a", "c", "b", "d" }, list.ListAllItems());
            list.SetRule_ChangePrio(3, GlacialList.SetRulePriority.TOP);
            list.SetRule_ChangePrio(1, GlacialList.SetRulePriority.BOTTOM);
            Assert.Equal(new List<string> { "d", "c", "b", "a" }, list.ListAllItems());
        }

        [Fact]
        public void SelectionIsListedAndRemovedWithItsControls()
        {
            GlacialList list = Fill("a", "b", "c");
            list.Items[0].Selected = true;
            list.Items[2].Selected = true;
            Assert.Equal(new List<string> { "a", "c" }, list.ListAllSelectedItems());
            Assert.Equal(new List<int> { 0, 2 }, list.SelectedIndicies);
            Assert.Equal(list.SelectionColor, list.Items[0].SubItems[1].Control.BackColor);

            list.RemoveAllSelected();
            Assert.Equal(new List<string> { "b" }, list.ListAllItems());
            Assert.Empty(list.SelectedItems);
            // One GLLabel is left among the list's own controls, so removing a row also removes
            // its embedded control.
            Assert.Single(list.Controls.OfType<GLLabel>());
        }

        [Fact]
        public void FindItemIndexFollowsAnInsert()
        {
            GlacialList list = Fill("a", "b");
            GLItem inserted = new GLItem { Text = "new" };
            GLItem b = list.Items[1];
            // Inserting at 1 moves b to 2; Remove(1) then takes out the inserted item by position,
            // after which it is not found.
            list.Items.Insert(1, inserted);
            Assert.Equal(1, list.Items.FindItemIndex(inserted));
            Assert.Equal(2, list.Items.FindItemIndex(b));
            list.Items.Remove(1);
            Assert.Equal(-1, list.Items.FindItemIndex(inserted));
        }

        [Fact]
        public void AClickSelectsTheRowUnderThePoint()
        {
            ClickableList list = Fill("a", "b", "c");
            // y = 45 falls between 40 and 58, the second row, so b is selected. Clicks at y = 10
            // and 5 hit the header, and one at 81 lies below the last row, which ends at 76; none
            // of them changes the selection.
            list.ClickAt(50, 22 + 18 + 5);
            Assert.Equal(new List<string> { "b" }, list.ListAllSelectedItems());
            list.ClickAt(50, 10);
            list.ClickAt(50, 22 + 3 * 18 + 5);
            Assert.Equal(new List<string> { "b" }, list.ListAllSelectedItems());
            list.ClickAt(50, 5);
            Assert.Equal(new List<string> { "b" }, list.ListAllSelectedItems());
            Assert.Equal(300, list.Columns[0].Width + list.Columns[1].Width);
        }

        private static bool Typed(IPAddressControl control, int octet, char key)
        {
            TextBox box = control.Controls.OfType<TextBox>().ElementAt(octet);
            KeyPressEventArgs e = new KeyPressEventArgs(key);
            // OnKeyPress is protected, so it is invoked by reflection. When the control leaves a
            // digit unhandled, the digit replaces the box's selection as typing would. The result
            // tells whether the key was let through.
            typeof(Control).GetMethod("OnKeyPress", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(box, new object[] { e });
            if (!e.Handled && char.IsDigit(key))
                box.SelectedText = key.ToString();
            return !e.Handled;
        }

        [Fact]
        public void AnAddressIsTypedOctetByOctetAndAnInvalidOctetIsRefused()
        {
            IPAddressControl control = new IPAddressControl();
            foreach (char c in "10")
                Assert.True(Typed(control, 0, c));
            Assert.True(Typed(control, 1, '0'));
            Assert.True(Typed(control, 2, '0'));
            // After 2 and 5, a 6 would make 256, above the octet maximum of 255, so it is refused,
            // as is a letter; 4 makes 254 and is accepted.
            foreach (char c in "25")
                Assert.True(Typed(control, 3, c));
            Assert.False(Typed(control, 3, '6'));
            Assert.False(Typed(control, 3, 'x'));
            Assert.True(Typed(control, 3, '4'));
            Assert.Equal("10.0.0.254", control.Text);

            // An address with an octet above 255 is not taken and leaves the text empty.
            control.Text = "300.1.2.3";
            Assert.Equal("", control.Text);
        }

        [Fact]
        public void AnAddressTypedOverAnotherIsTakenAsTyped()
        {
            // The form is shown because Focus and ActiveControl need a visible control; DoEvents
            // lets each focus move between octets take effect before the next key.
            using (Form form = new Form())
            {
                IPAddressControl control = new IPAddressControl { Text = "0.0.0.0" };
                form.Controls.Add(control);
                form.Show();
                List<TextBox> octets = control.Controls.OfType<TextBox>().ToList();
                foreach (string address in new[] { "192.168.10.5", "10.1.2.3" })
                {
                    octets[0].Focus();
                    Application.DoEvents();
                    foreach (char key in address)
                    {
                        // The octet is taken from the focused box for each key, so the test
                        // depends on the control moving focus itself, including on a dot, which
                        // Typed never inserts. The second address is typed over the first.
                        Typed(control, octets.IndexOf((TextBox)control.ActiveControl), key);
                        Application.DoEvents();
                    }
                    Assert.Equal(address, control.Text);
                }
            }
        }

        private class DraggableSlider : CSlider
        {
            public DraggableSlider() : base(null) { }

            public void Drag(float from, float to)
            {
                OnMouseDown(new MouseEventArgs(MouseButtons.Left, 1, X(from), 5, 0));
                OnMouseMove(new MouseEventArgs(MouseButtons.Left, 0, X(to), 5, 0));
                OnMouseUp(new MouseEventArgs(MouseButtons.Left, 1, X(to), 5, 0));
            }

            /// <summary>
            /// Maps a value from 1 to 10 onto x from 10 to Width - 10; with Width 200, value 4
            /// gives 10 + 3 * 180 / 9 = 70.
            /// </summary>
            private int X(float value)
            {
                return 10 + (int)((value - 1) * (Width - 20) / 9);
            }
        }

        [Fact]
        public void TheSliderKeepsRegularBelowSpam()
        {
            DraggableSlider slider = new DraggableSlider();
            slider.CSlider_Set(7, 4);
            Assert.Equal(4, slider.CSlider_Get_Regular());
            Assert.Equal(7, slider.CSlider_Get_Spam());

            // Dragging regular from 4 to 9 stops it at spam's 7 and leaves spam alone. Spam
            // dragged to 9 is only checked to be above 8.5, because the pixel mapping truncates.
            slider.Drag(4, 9);
            Assert.Equal(7, slider.CSlider_Get_Regular());
            Assert.Equal(7, slider.CSlider_Get_Spam());
            slider.Drag(7, 9);
            Assert.True(slider.CSlider_Get_Spam() > 8.5f);
        }

        [Fact]
        public void AnAddressWithoutAPortKeepsThePort()
        {
            CIpAddressPortControl control = new CIpAddressPortControl("10.0.0.1", 8080);
            // An address with no port part keeps the port 8080.
            control.IpPort = "10.0.0.2";
            Assert.Equal("10.0.0.2", control.IP);
            Assert.Equal(8080, control.Port);
        }

        [Fact]
        public void TimesBoxGivesTheSelectedValue()
        {
            TimesBox box = new TimesBox();
            box.SetEnum(CConfigFile_Validated.ConfigReportData.EnumTimes, CConfigFile_Validated.ConfigReportData.Times.week);
            Assert.Equal(CConfigFile_Validated.ConfigReportData.Times.week, box.SelectedEnumValue);
            // Selecting the year text by its display string maps back to Times.year, because
            // SelectedEnumValue compares displayed texts.
            box.SelectedItem = CLanguage.Get(proxyText.rep_f_time_year);
            Assert.Equal(CConfigFile_Validated.ConfigReportData.Times.year, box.SelectedEnumValue);
        }
    }
}
