/*
 * Tests drive the configurator window through the Window helper, and each test builds a fresh
 * window inside a using block so it is disposed afterwards. Tests find controls by name, set their
 * text or selection, and click buttons with PerformClick. They then assert on control text,
 * selection colours and the message boxes that the helper recorded and closed. The only values the
 * tests share are the two constant IDs.
 */
using System;
using System.Drawing;
using System.IO;
using System.IO.Ports;
using System.Linq;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Dallas_Media_Configurator.Tests
{
    public class WindowTests
    {
        /// <summary>
        /// Both IDs are 14 characters long and differ from each other, so a repeat of either one
        /// can be spotted when the list is de-duplicated.
        /// </summary>
        private const string First_ID = "0000001A2B3C4D";
        private const string Second_ID = "0100000ABCDEF0";

        [Fact]
        public void Start_shows_the_window_with_its_ports_and_defaults()
        {
            using (Window window = new Window())
            {
                Assert.EndsWith(" v1.1", window.Form.Text);
                ComboBox ports = window.Get<ComboBox>("Com_ID_ComboBox");
                // The combo box must list SerialPort.GetPortNames() in the same order and select
                // the last entry. With no ports, Count - 1 is -1, which is also the SelectedIndex
                // of an empty ComboBox, so this check passes on a machine without ports.
                Assert.Equal(SerialPort.GetPortNames(), ports.Items.Cast<string>());
                Assert.Equal(ports.Items.Count - 1, ports.SelectedIndex);
                Assert.Equal("Allowed codes (White List)", window.Get<ComboBox>("WhiteBlacklist").SelectedItem);
                Assert.Equal("Create a new list", window.Get<ComboBox>("UpdateOrNew").SelectedItem);
                Assert.Equal("200 Bytes", window.Get<ComboBox>("Command_Length").SelectedItem);
                Assert.Equal("The Unit Is Not Connected", window.Status());
                // The helper records every message box, so an empty list means starting the window
                // opened none.
                Assert.Empty(window.Messages);
            }
        }

        [Fact]
        public void Pasted_IDs_become_one_ID_a_line_without_repeats_and_are_counted()
        {
            using (Window window = new Window())
            {
                RichTextBox serials = window.Get<RichTextBox>("Serials_Box");
                // The input holds repeats, a blank line and an ID padded with spaces. Setting the
                // text alone is enough to have it rewritten to each ID once, in first-seen order,
                // every line ending in a newline.
                serials.Text = First_ID + "\n" + Second_ID + "\n\n  " + First_ID + "  \n" + Second_ID;
                Assert.Equal(First_ID + "\n" + Second_ID + "\n", serials.Text);
                Assert.Equal("2", window.Get<TextBox>("Inserted_IDs").Text);

                // The IDs here sit inside a comma-separated $SL line, each with a 0x prefix and a
                // trailing *7F. The same two IDs are pulled out, and the repeat is dropped again.
                serials.Text = "$SL,1,2,3,4,5,6,0x" + First_ID + ",0x" + Second_ID + ",0x" + First_ID + "*7F";
                Assert.Equal(First_ID + "\n" + Second_ID + "\n", serials.Text);
                Assert.Equal("2", window.Get<TextBox>("Inserted_IDs").Text);
            }
        }

        [Fact]
        public void Add_ID_puts_the_entered_ID_on_a_new_line()
        {
            using (Window window = new Window())
            {
                window.Get<TextBox>("Enter_ID").Text = First_ID;
                // Each click of button4 appends the text of Enter_ID as its own line.
                window.Get<Button>("button4").PerformClick();
                window.Get<TextBox>("Enter_ID").Text = Second_ID;
                window.Get<Button>("button4").PerformClick();
                Assert.Equal(First_ID + "\n" + Second_ID + "\n", window.Get<RichTextBox>("Serials_Box").Text);
            }
        }

        [Fact]
        public void Process_turns_the_list_into_command_messages_of_the_chosen_length()
        {
            using (Window window = new Window())
            {
                // Each ID is i written as 14 zero-padded hex digits, so 1 becomes 00000000000001
                // and 20 becomes 00000000000014.
                string[] ids = Enumerable.Range(1, 20).Select(i => i.ToString("X14")).ToArray();
                window.Get<RichTextBox>("Serials_Box").Text = string.Join("\n", ids) + "\n";
                RichTextBox command = window.Get<RichTextBox>("Starlink_Massage");

                window.Get<Button>("Prosses").PerformClick();
                // 200 Bytes: the first message takes the IDs up to the first line end at 200
                // characters or more (14 IDs of 15), the next message the rest.
                Assert.Equal("24,1,1,2,00000000000000\n"
                    + "50,1,1,1,+0x" + string.Join(",+0x", ids.Take(14)) + "\n"
                    + "50,2,1,0,+0x" + string.Join(",+0x", ids.Skip(14)), command.Text.TrimEnd('\n'));
                // NumberOf_IDs counts all 20 IDs across both messages, not the IDs of one message.
                Assert.Equal("20", window.Get<TextBox>("NumberOf_IDs").Text);

                // With Command_Length at index 1, all 20 IDs fit in one message. The other two
                // choices make that message start 50,1,2,0 instead of 50,1,1,1, while the 24 line
                // stays the same.
                window.Get<ComboBox>("Command_Length").SelectedIndex = 1;
                window.Get<ComboBox>("WhiteBlacklist").SelectedIndex = 2;
                window.Get<ComboBox>("UpdateOrNew").SelectedIndex = 0;
                window.Get<Button>("Prosses").PerformClick();
                Assert.Equal("24,1,1,2,00000000000000\n50,1,2,0,+0x" + string.Join(",+0x", ids), command.Text.TrimEnd('\n'));
                Assert.Equal("20", window.Get<TextBox>("NumberOf_IDs").Text);
            }
        }

        [Fact]
        public void Search_highlights_the_matches_in_both_boxes_and_Clear_removes_it()
        {
            // Mono's RichTextBox keeps one back colour for the selection and its Find does not
            // select, so what can be seen here is whether a highlight was set at all.
            using (Window window = new Window())
            {
                RichTextBox serials = window.Get<RichTextBox>("Serials_Box");
                RichTextBox command = window.Get<RichTextBox>("Starlink_Massage");
                serials.Text = First_ID + "\n" + Second_ID + "\n";
                window.Get<Button>("Prosses").PerformClick();

                // The ID's only match in the list is at its very start.
                window.Get<TextBox>("Key_Word").Text = First_ID;
                window.Get<Button>("button1").PerformClick();
                // The Search button (button1) must leave YellowGreen as the selection back colour
                // in both boxes.
                Assert.Equal(Color.YellowGreen, serials.SelectionBackColor);
                Assert.Equal(Color.YellowGreen, command.SelectionBackColor);

                // The Clear button (button2) resets both boxes to WhiteSmoke.
                window.Get<Button>("button2").PerformClick();
                Assert.Equal(Color.WhiteSmoke, serials.SelectionBackColor);
                Assert.Equal(Color.WhiteSmoke, command.SelectionBackColor);

                // This search runs after the clear, so WhiteSmoke here only shows that no new
                // highlight was set for a key word with no match.
                window.Get<TextBox>("Key_Word").Text = "FFFF";
                window.Get<Button>("button1").PerformClick();
                Assert.Equal(Color.WhiteSmoke, serials.SelectionBackColor);
                Assert.Equal(Color.WhiteSmoke, command.SelectionBackColor);
            }
        }

        [Fact]
        public void Clear_All_empties_the_boxes()
        {
            using (Window window = new Window())
            {
                window.Get<RichTextBox>("Serials_Box").Text = First_ID + "\n" + Second_ID + "\n";
                window.Get<Button>("Prosses").PerformClick();
                // Key_Word, Dallas_ID and Dallas_ID_CRC are never filled in by this test, so those
                // checks only confirm that they end up empty.
                window.Get<Button>("button3").PerformClick();
                foreach (string name in new[] { "Serials_Box", "Starlink_Massage" })
                    Assert.Equal("", window.Get<RichTextBox>(name).Text);
                foreach (string name in new[] { "NumberOf_IDs", "Inserted_IDs", "Key_Word", "Dallas_ID", "Dallas_ID_CRC" })
                    Assert.Equal("", window.Get<TextBox>(name).Text);
            }
        }

        [Fact]
        public void Keyboard_Code_List_starts_Black_white_list_or_says_it_is_missing()
        {
            // The script touches this unique temporary path, so the file appearing proves the
            // program was started.
            string marker = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
            using (Window window = new Window())
            {
                // Opening the second tab with neither program present yields exactly one message
                // naming Application.StartupPath.
                window.Get<TabControl>("tabControl1").SelectedIndex = 1;
                Assert.Equal(new[] { "Attention: No Black_white_list.exe File  in " + Application.StartupPath }, window.Messages);

                // Whichever of its two names the list program has, that file is started.
                foreach (string name in new[] { "Black_white_list.exe", " Black - white list.exe" })
                {
                    string program = Path.Combine(Application.StartupPath, name);
                    try
                    {
                        File.WriteAllText(program, "#!/bin/sh\ntouch " + marker + "\n");
                        File.SetAttributes(program, (FileAttributes)unchecked((int)0x80000000 | (0x1ED << 16)));
                        window.Get<Button>("button5").PerformClick();
                        window.Wait_For(() => File.Exists(marker));
                        // Starting the program must not open a box, so the missing-file message
                        // stays the only one.
                        Assert.Single(window.Messages);
                    }
                    finally
                    {
                        // Both files are deleted before the second name is tried. A leftover
                        // marker would let Wait_For pass at once, and a leftover program would be
                        // started instead.
                        File.Delete(program);
                        File.Delete(marker);
                    }
                }
            }
        }

        [Fact]
        public void About_shows_the_version_and_Ctrl_E_ends_the_program()
        {
            using (Window window = new Window())
            {
                ToolStripMenuItem help = (ToolStripMenuItem)window.Get<MenuStrip>("MainMenu").Items["helpToolStripMenuItem"];
                help.DropDownItems["About_Button"].PerformClick();
                // Single also fails if the About action opened more than one box.
                Assert.Contains("Major Version Number :  01", window.Messages.Single());
                Assert.Contains("Minor Version Number :  01", window.Messages.Single());

                // Application.Run blocks until the form closes, so the Ctrl+E press is queued on a
                // timer 100 ms into the loop. The handler stops the timer first so the press fires
                // only once.
                System.Windows.Forms.Timer press = new System.Windows.Forms.Timer { Interval = 100 };
                press.Tick += (sender, e) => { press.Stop(); window.Press(Keys.Control | Keys.E); };
                press.Start();
                Application.Run(window.Form);
                // Once Run returns, the form must no longer be visible.
                Assert.False(window.Form.Visible);
            }
        }
    }
}
