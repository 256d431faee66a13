/*
 * Tests the INI-backed settings classes against real files in a fresh temporary folder per test,
 * which Dispose deletes with its contents. They cover USER_SETTINGS reads, writes and default
 * creation; the window saving to win.ini in the current folder; APPLICATION_SETTINGS_INI section
 * lists and 16-bit number parsing; VERSION_UPGRADE_INI firmware matching and block framing; and
 * VERSION_UPGRADE_PROGRESS block ranges and timing. Expected file texts are compared whole, so
 * they also pin down line order and spacing.
 */
using System;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using System.Windows.Forms;
using Generic_Media_Configurator.IniFile;
using Xunit;

namespace Dallas_Media_Configurator.Tests
{
    public class SettingsTests : IDisposable
    {
        /// <summary>
        /// xUnit creates a new instance for each test, so each test gets its own folder.
        /// </summary>
        private readonly string Folder = Path.Combine(Path.GetTempPath(), Guid.NewGuid().ToString("N"));
        private readonly string Path_Name;

        public SettingsTests()
        {
            Directory.CreateDirectory(Folder);
            Path_Name = Path.Combine(Folder, "settings.ini");
        }

        public void Dispose()
        {
            Directory.Delete(Folder, true);
        }

        [Fact]
        public void User_settings_read_back_what_is_written_and_a_missing_file_gets_the_defaults()
        {
            USER_SETTINGS settings = new USER_SETTINGS(Path_Name);
            string defaults = "[General]\nHide Show Text Box=0\nSwitch_Logo=1\n";
            // On a missing file each getter writes the default file but still returns its
            // fallback, "" here, -1 and false below, even though the file now holds Switch_Logo=1.
            Assert.Equal("", settings.Get_Parameter_As_String("General", "Switch_Logo"));
            Assert.Equal(defaults, File.ReadAllText(Path_Name));
            // Deleted between calls so each getter is shown to create the file by itself.
            File.Delete(Path_Name);
            Assert.Equal(-1, settings.Get_Parameter_As_Int("General", "Switch_Logo"));
            Assert.Equal(defaults, File.ReadAllText(Path_Name));
            File.Delete(Path_Name);
            Assert.False(settings.Get_Parameter_As_BOOL("General", "Switch_Logo"));
            Assert.Equal(defaults, File.ReadAllText(Path_Name));

            // A new section goes at the end and later keys follow in write order; bools are stored
            // as 1 and 0, and the existing Switch_Logo line is replaced in place.
            settings.Write_String_Parameter_To_Ini("Unit", "Name", "Starlink 7");
            settings.Write_INT_Parameter_To_Ini("Unit", "Port", 3);
            settings.Write_BOOL_Parameter_To_Ini("Unit", "Enabled", true);
            settings.Write_BOOL_Parameter_To_Ini("Unit", "Logged", false);
            settings.Write_INT_Parameter_To_Ini("General", "Switch_Logo", 0);
            Assert.Equal("[General]\nHide Show Text Box=0\nSwitch_Logo=0\n[Unit]\nName=Starlink 7\nPort=3\nEnabled=1\nLogged=0\n", File.ReadAllText(Path_Name));
            Assert.Equal("Starlink 7", settings.Get_Parameter_As_String("Unit", "Name"));
            Assert.Equal(3, settings.Get_Parameter_As_Int("Unit", "Port"));
            Assert.True(settings.Get_Parameter_As_BOOL("Unit", "Enabled"));
            Assert.False(settings.Get_Parameter_As_BOOL("Unit", "Logged"));
        }

        [Fact]
        public void User_settings_match_names_without_case_trim_values_and_keep_the_rest_of_the_file()
        {
            // Mixed case, padded keys and values, a comment line, and a blank line before the next
            // section.
            File.WriteAllText(Path_Name, "; unit\n[UNIT]\n  port = 40000 \nSpeed=fast\n name = Starlink 7 \nenabled= 1 \n\n[Other]\nName=x\n");
            USER_SETTINGS settings = new USER_SETTINGS(Path_Name);
            // Names match in any case and values come back trimmed.
            Assert.Equal("Starlink 7", settings.Get_Parameter_As_String("Unit", "Name"));
            Assert.True(settings.Get_Parameter_As_BOOL("Unit", "Enabled"));
            // 40000 reads -1 like the non-numeric Speed.
            Assert.Equal(-1, settings.Get_Parameter_As_Int("Unit", "Port"));
            Assert.Equal(-1, settings.Get_Parameter_As_Int("Unit", "Speed"));
            Assert.Equal("", settings.Get_Parameter_As_String("Unit", "Missing"));
            Assert.Equal(-1, settings.Get_Parameter_As_Int("Unit", "Missing"));
            Assert.False(settings.Get_Parameter_As_BOOL("Unit", "Missing"));

            // A write in other case replaces the matching line with the written key's case; a new
            // key goes after the section's last entry, before the blank line, and the other lines
            // keep their spacing.
            settings.Write_INT_Parameter_To_Ini("unit", "PORT", 4);
            settings.Write_String_Parameter_To_Ini("Unit", "Driver", "A");
            Assert.Equal("; unit\n[UNIT]\nPORT=4\nSpeed=fast\n name = Starlink 7 \nenabled= 1 \nDriver=A\n\n[Other]\nName=x\n", File.ReadAllText(Path_Name));
        }

        [Fact]
        public void Saving_from_the_window_writes_the_general_settings_to_win_ini()
        {
            // The window saves to win.ini in the current folder, so the test switches to its own
            // folder and restores the old one in finally.
            string folder = Environment.CurrentDirectory;
            Environment.CurrentDirectory = Folder;
            try
            {
                using (Window window = new Window())
                {
                    // Each key combination starts from the same file, and both must set Hide Show
                    // Text Box to 1 and add Switch_Logo=1.
                    foreach (Keys keys in new[] { Keys.Control | Keys.S, Keys.Control | Keys.A })
                    {
                        File.WriteAllText("win.ini", "[General]\nHide Show Text Box=0\n");
                        window.Press(keys);
                        Assert.Equal("[General]\nHide Show Text Box=1\nSwitch_Logo=1\n", File.ReadAllText("win.ini"));
                    }
                    Assert.Empty(window.Messages);
                }
            }
            finally
            {
                Environment.CurrentDirectory = folder;
            }
        }

        [Fact]
        public void Application_settings_list_a_sections_values_and_read_16_bit_numbers()
        {
            File.WriteAllText(Path_Name, "[Codes]\nA=1234\nB=\nc = 5678 \n[Limits]\nMax=32767\nOver=32768\nNegative=-5\nText=abc\n");
            // The constructor wants Dallas_Media_Configurator.exe in the executable's path; the
            // test host is another executable, so the path is set here.
            APPLICATION_SETTINGS_INI settings = (APPLICATION_SETTINGS_INI)FormatterServices.GetUninitializedObject(typeof(APPLICATION_SETTINGS_INI));
            // GetUninitializedObject skips the constructor, so every field but INI_Path keeps its
            // default.
            settings.INI_Path = Path_Name;

            // The section matches in other case, the empty B entry is left out, and values are
            // trimmed.
            Assert.Equal(new[] { "1234", "5678" }, settings.Get_Data_List_From_Ini("codes"));
            // A missing section gives null, not an empty list.
            Assert.Null(settings.Get_Data_List_From_Ini("Missing"));
            // 32767 is accepted and -5 keeps its sign, while 32768, text and a missing key read
            // -1.
            Assert.Equal(new[] { 32767, -1, -5, -1, -1 }, new[] { "Max", "Over", "Negative", "Text", "Missing" }.Select(key => settings.Get_Parameter_As_Int("Limits", key)));
        }

        [Fact]
        public void A_firmware_file_gives_its_matching_version_hardware_info_and_framed_blocks()
        {
            File.WriteAllText(Path_Name,
                "[FW_A]\nType=5\nClass=2\nHardware=3\nHardwareRev=1\nVersion=10\nHardwareVersionMajor=2\nHardwareVersionMinor=5\nBlocks=0010\nCRC=ABCD\n1=0A0B\n"
                + "[FW_B]\nType=5\nClass=2\nHardware=3\nHardwareRev=1\nVersion=12\nInfo=New|Fixes\n"
                + "[FW_C]\nType=6\nClass=2\nHardware=3\nHardwareRev=1\nVersion=20\nInfo=Other\n");
            VERSION_UPGRADE_INI firmware = new VERSION_UPGRADE_INI();

            // The arguments are type, version, class, hardware and revision: version 9 gives FW_A
            // even though FW_B's 12 is also higher, 10 gives FW_B, 12 gives none, and FW_C's type
            // never matches.
            Assert.Equal("FW_A", firmware.Check_For_Match_Version(Path_Name, 5, 9, 2, 3, 1));
            Assert.Equal("FW_B", firmware.Check_For_Match_Version(Path_Name, 5, 10, 2, 3, 1));
            Assert.Equal("", firmware.Check_For_Match_Version(Path_Name, 5, 12, 2, 3, 1));
            Assert.Equal("", firmware.Check_For_Match_Version(Path_Name, 5, 9, 2, 3, 2));
            // 2 and 5 are FW_A's hardware major and minor; 2 and 6 match no section.
            Assert.True(firmware.Check_For_Match_Hardware(Path_Name, 2, 5));
            Assert.False(firmware.Check_For_Match_Hardware(Path_Name, 2, 6));
            Assert.Equal("New|Fixes", firmware.Get_Info(Path_Name));
            Assert.Equal(new[] { "FW_A", "FW_B", "FW_C" }, firmware.Get_Sections_Names(Path_Name));

            // Example: block 1 reads key 1=0A0B and frames it as 7B, address 00 01, length 02,
            // data 0A 0B, then 18, the low byte of 00+01+02+0A+0B, then 7D.
            Assert.Equal(new byte[] { 0x7B, 0x00, 0x01, 0x02, 0x0A, 0x0B, 0x18, 0x7D }, firmware.Get_Section_Data(new byte[] { 0, 0, 1 }, "FW_A", Path_Name));
            // Address FF FD instead frames the section's Blocks and CRC values; the sum 0x388
            // keeps only 88.
            Assert.Equal(new byte[] { 0x7B, 0xFF, 0xFD, 0x04, 0x00, 0x10, 0xAB, 0xCD, 0x88, 0x7D }, firmware.Get_Section_Data(new byte[] { 0, 0xFF, 0xFD }, "FW_A", Path_Name));
            byte[] missing = firmware.Get_Section_Data(new byte[] { 0, 0, 7 }, "FW_A", Path_Name);
            // A block with no key gives 256 bytes of FF; the length byte wraps to 00 and the sum
            // 0xFF07 keeps 07.
            Assert.Equal(new byte[] { 0x7B, 0x00, 0x07, 0x00 }.Concat(Enumerable.Repeat((byte)0xFF, 256)).Concat(new byte[] { 0x07, 0x7D }), missing);
            // Address FF FF gives a single 0 byte instead of a frame.
            Assert.Equal(new byte[] { 0 }, firmware.Get_Section_Data(new byte[] { 0, 0xFF, 0xFF }, "FW_A", Path_Name));
            // The same framing for a block number and hex text passed directly: 05+02+0A+0B gives
            // 1C.
            Assert.Equal(new byte[] { 0x7B, 0x00, 0x05, 0x02, 0x0A, 0x0B, 0x1C, 0x7D }, firmware.ConvertToDataArray(5, "0A0B"));
        }

        [Fact]
        public void Firmware_info_and_section_names_are_cut_to_their_buffers()
        {
            File.WriteAllText(Path_Name, "[FIRMWARE_RELEASE_ONE]\nInfo=" + new string('x', 300) + "\n[FIRMWARE_RELEASE_TWO]\n");
            VERSION_UPGRADE_INI firmware = new VERSION_UPGRADE_INI();
            // Cut to 255 characters, since the profile read keeps nSize - 1 characters.
            Assert.Equal(new string('x', 255), firmware.Get_Info(Path_Name));
            // Names are NUL-separated in a 32-byte buffer: 21 bytes for the first name, then the
            // second cut after 9 characters, and the list still ends in two NULs.
            Assert.Equal("FIRMWARE_RELEASE_ONE\0FIRMWARE_\0\0", System.Text.Encoding.ASCII.GetString(firmware.Get_File_Name(Path_Name)));
        }

        [Fact]
        public void Upgrade_progress_finds_the_numeric_block_range_and_the_elapsed_time()
        {
            // Non-numeric keys such as CRC are skipped and file order does not matter: keys 11, 12
            // and 10 give the range 10 to 12.
            File.WriteAllText(Path_Name, "[FW_A]\n11=0A\nCRC=ABCD\n12=0B\n10=0C\n[FW_B]\n1=0D\n65532=0E\n");
            VERSION_UPGRADE_PROGRESS progress = new VERSION_UPGRADE_PROGRESS(Path_Name, "FW_A");
            Assert.Equal(10, progress.Minimal_Value);
            Assert.Equal(12, progress.Maximal_Value);
            // Here 01:15 is 75 seconds as minutes and seconds, which is 25 times 5.
            Assert.Equal("01:15", progress.Calculate_Total_Time(25, 5));
            // Block numbers are 16-bit, so keys run past 32767.
            Assert.Equal(65532, new VERSION_UPGRADE_PROGRESS(Path_Name, "FW_B").Maximal_Value);
        }
    }
}
