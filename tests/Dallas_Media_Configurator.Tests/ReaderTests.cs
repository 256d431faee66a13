/*
 * End-to-end tests of the window's Dallas reader exchange over a pseudo-terminal: Reader owns the
 * master side, and the window opens the slave path as its serial port. Each test adds that path to
 * the port list, clicks Connect, checks the four-byte request and answers with a framed reply.
 * Answer splits each reply in two and feeds each piece to the window's handler by hand. The
 * replies cover a good read, a read with no ID, a NCK, another device, silence, and a disconnect
 * while data waits, checked through labels, boxes, buttons and shown messages.
 */
using System;
using System.Collections.Generic;
using System.IO.Ports;
using System.Linq;
using System.Runtime.InteropServices;
using System.Threading;
using System.Windows.Forms;
using Xunit;

namespace Dallas_Media_Configurator.Tests
{
    /// <summary>
    /// Plays the Dallas reader on a pseudo-terminal, whose other side the window opens as its
    /// serial port (the test host preloads stubs/pty_modem_lines.so for the modem lines).
    /// </summary>
    internal sealed class Reader : IDisposable
    {
        /// <summary>
        /// posix_openpt gives the master descriptor, grantpt and unlockpt make the slave openable,
        /// and ptsname gives its path.
        /// </summary>
        [DllImport("libc")] private static extern int posix_openpt(int flags);
        [DllImport("libc")] private static extern int grantpt(int fd);
        [DllImport("libc")] private static extern int unlockpt(int fd);
        [DllImport("libc")] private static extern IntPtr ptsname(int fd);
        /// <summary>
        /// read and write take and return size_t and ssize_t, which are pointer-sized, hence
        /// IntPtr.
        /// </summary>
        [DllImport("libc")] private static extern IntPtr read(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] private static extern IntPtr write(int fd, byte[] buffer, IntPtr count);
        [DllImport("libc")] private static extern int close(int fd);

        // O_RDWR | O_NOCTTY | O_NONBLOCK
        private readonly int Master = posix_openpt(0x2 | 0x100 | 0x800);
        /// <summary>
        /// The slave device path that the tests put into the window's port list.
        /// </summary>
        public readonly string Port_Name;

        public Reader()
        {
            grantpt(Master);
            unlockpt(Master);
            Port_Name = Marshal.PtrToStringAnsi(ptsname(Master));
        }

        /// <summary>
        /// What the window has sent since the last call.
        /// </summary>
        public byte[] Received()
        {
            byte[] buffer = new byte[256];
            // The master is non-blocking, so read returns -1 when nothing waits; Max turns that
            // into an empty array, and at most 256 bytes come per call.
            long count = (long)read(Master, buffer, (IntPtr)buffer.Length);
            return buffer.Take((int)Math.Max(count, 0)).ToArray();
        }

        public void Send(IEnumerable<byte> bytes)
        {
            byte[] data = bytes.ToArray();
            write(Master, data, (IntPtr)data.Length);
        }

        public void Dispose()
        {
            close(Master);
        }
    }

    public class ReaderTests
    {
        /// <summary>
        /// The request the window sends on Connect and on ASK_ID, expected byte for byte.
        /// </summary>
        private static readonly byte[] Request = { 0x3C, 0x01, 0x01, 0x3E };
        // Hardware 2.05, software 1.07, CRC, serial (with 0x3C and 0x10 in it), family code 01.
        private static readonly byte[] First_Answer = { 2, 5, 1, 7, 0, 0xF0, 0x3C, 0x10, 0xA2, 0x5E, 0x00, 0x00, 0x01 };
        /// <summary>
        /// The family code (last byte) followed by bytes 6 to 11 in hex: 01 then 3C10A25E0000.
        /// </summary>
        private const string First_ID = "013C10A25E0000";
        /// <summary>
        /// Carries 0x3E, so its frame also exercises the escape for '&gt;'; the ID is built the
        /// same way.
        /// </summary>
        private static readonly byte[] Second_Answer = { 2, 5, 1, 7, 0, 0x9F, 0x3E, 0x11, 0x22, 0x33, 0x44, 0x00, 0x01 };
        private const string Second_ID = "013E1122334400";

        /// <summary>
        /// The unit's framing: '<', the payload with '<', '>' and 0x10 escaped, then '>'.
        /// </summary>
        private static byte[] Frame(params byte[] payload)
        {
            // Example: payload 3C 10 becomes 3C 10 01 10 10 3E, so only the outer bytes act as
            // delimiters.
            List<byte> frame = new List<byte> { 0x3C };
            foreach (byte data in payload)
                frame.AddRange(data == 0x3C ? new byte[] { 0x10, 0x01 } : data == 0x3E ? new byte[] { 0x10, 0x02 } : data == 0x10 ? new byte[] { 0x10, 0x10 } : new[] { data });
            frame.Add(0x3E);
            return frame.ToArray();
        }

        private static void Expect_Request(Window window, Reader reader)
        {
            List<byte> received = new List<byte>();
            // Bytes are gathered across polls because the pty may pass the request in pieces; the
            // Equal below also fails on any extra bytes.
            window.Wait_For(() => { received.AddRange(reader.Received()); return received.Count >= Request.Length; });
            Assert.Equal(Request, received);
        }

        /// <summary>
        /// Answers in two pieces, each handed on as the port's DataReceived would (Mono never
        /// raises that event), and waits until the window has read it.
        /// </summary>
        private static void Answer(Window window, Reader reader, byte[] frame)
        {
            SerialPort port = (SerialPort)window.Field("PortConection");
            // Example: Frame(First_Answer) is 17 bytes with its two escapes, sent as 8 then 9, so
            // the window must join one frame across two handler calls.
            foreach (byte[] piece in new[] { frame.Take(frame.Length / 2).ToArray(), frame.Skip(frame.Length / 2).ToArray() })
            {
                reader.Send(piece);
                // Waits for the whole piece in the input buffer before calling the handler, then
                // until it has read everything, so no piece is handled early or twice.
                window.Wait_For(() => port.BytesToRead == piece.Length);
                window.Form.On_Data_Recieved(port, null);
                window.Wait_For(() => port.BytesToRead == 0);
            }
        }

        private static void Click_Connect(Window window, Reader reader)
        {
            ComboBox ports = window.Get<ComboBox>("Com_ID_ComboBox");
            // Items.Add returns the new index, so this adds the pty path and selects it in one
            // step.
            ports.SelectedIndex = ports.Items.Add(reader.Port_Name);
            window.Get<Button>("Connect_Button").PerformClick();
            Expect_Request(window, reader);
        }

        private static void Connect(Window window, Reader reader)
        {
            Click_Connect(window, reader);
            Answer(window, reader, Frame(First_Answer));
            // Connect counts as done only once the status label shows the connected text.
            window.Wait_For(() => window.Status() == "The unit is connected");
        }

        [Fact]
        public void Connect_asks_the_unit_and_shows_its_versions_and_the_Dallas_ID()
        {
            using (Reader reader = new Reader())
            using (Window window = new Window())
            {
                Connect(window, reader);
                // Built from bytes 0 to 3 of the answer, with software listed before hardware.
                Assert.EndsWith("Software Ver: 1.07    Hardware Ver: 2.05", window.Status("Version_Status_Label"));
                Assert.False(window.Get<Button>("Connect_Button").Enabled);
                Assert.True(window.Get<Button>("Disconnect_Button").Enabled);
                Assert.Equal(First_ID, window.Get<TextBox>("Dallas_ID").Text);
                Assert.Equal("F0", window.Get<TextBox>("Dallas_ID_CRC").Text);
                // Each good read adds the ID and a newline to the list.
                Assert.Equal(First_ID + "\n", window.Get<RichTextBox>("Serials_Box").Text);
                // A good read raises no message box.
                Assert.Empty(window.Messages);
            }
        }

        [Fact]
        public void Add_Dallas_ID_adds_the_read_ID_and_says_when_none_is_on_the_reader()
        {
            using (Reader reader = new Reader())
            using (Window window = new Window())
            {
                Connect(window, reader);
                // A second read replaces Dallas_ID and appends to the list.
                window.Get<Button>("ASK_ID_button").PerformClick();
                Expect_Request(window, reader);
                Answer(window, reader, Frame(Second_Answer));
                window.Wait_For(() => window.Get<Label>("lblMsg").Text == "OK");
                Assert.Equal(Second_ID, window.Get<TextBox>("Dallas_ID").Text);
                Assert.Equal(First_ID + "\n" + Second_ID + "\n", window.Get<RichTextBox>("Serials_Box").Text);

                window.Get<Button>("ASK_ID_button").PerformClick();
                Expect_Request(window, reader);
                // A one-byte 0xCC reply must bring the attach message and leave the earlier ID and
                // list as they were.
                Answer(window, reader, Frame(0xCC));
                window.Wait_For(() => window.Messages.Count > 0);
                Assert.Equal(new[] { "Please attach any type of Dallas AND Press Read MEM" }, window.Messages);
                Assert.Equal(Second_ID, window.Get<TextBox>("Dallas_ID").Text);
                Assert.Equal(First_ID + "\n" + Second_ID + "\n", window.Get<RichTextBox>("Serials_Box").Text);
            }
        }

        [Fact]
        public void A_NCK_or_another_device_reads_no_ID()
        {
            using (Reader reader = new Reader())
            using (Window window = new Window())
            {
                Click_Connect(window, reader);
                // A 0xFF 0x00 reply sets NackFlag and makes the window send the request again,
                // which Expect_Request then checks.
                Answer(window, reader, Frame(0xFF, 0x00));
                Assert.True((bool)window.Field("NackFlag"));
                Expect_Request(window, reader);

                // A 0x55 reply must bring the other-device message and put no ID in either box.
                Answer(window, reader, Frame(0x55));
                window.Wait_For(() => window.Messages.Count > 0);
                Assert.Equal(new[] { "Other device is conected to this port, choose the right port" }, window.Messages);
                Assert.Equal("", window.Get<TextBox>("Dallas_ID").Text);
                Assert.Equal("", window.Get<RichTextBox>("Serials_Box").Text);
            }
        }

        [Fact]
        public void No_answer_ends_in_a_communication_error_after_the_retries()
        {
            using (Reader reader = new Reader())
            using (Window window = new Window())
            {
                Click_Connect(window, reader);
                // Three requests go out unanswered before the error; the larger limit on Wait_For
                // leaves room for the retries to run out.
                for (int retry = 1; retry <= 3; retry++)
                    Expect_Request(window, reader);
                window.Wait_For(() => window.Messages.Count > 0, 120);
                Assert.Equal(new[] { "Communication error please check connection" }, window.Messages);
                Assert.Equal("Communication error please check connection", window.Status());
                // Connect is enabled again after the error.
                Assert.True(window.Get<Button>("Connect_Button").Enabled);
            }
        }

        [Fact]
        public void Disconnect_closes_the_port_while_the_reader_sends()
        {
            using (Reader reader = new Reader())
            using (Window window = new Window())
            {
                Connect(window, reader);
                SerialPort port = (SerialPort)window.Field("PortConection");
                // A full frame sits unread in the port buffer when the handler is called.
                reader.Send(Frame(Second_Answer));
                window.Wait_For(() => port.BytesToRead > 0);
                // DataReceived comes on the port's own thread, and on Windows Close waits for
                // that thread: the handler must not wait for the window.
                Thread events = new Thread(() => window.Form.On_Data_Recieved(port, null));
                events.Start();
                // The 5000 ms bound turns a handler that waits on the window into a failed assert
                // instead of a hung test.
                bool handed_on = events.Join(5000);
                window.Wait_For(() => !events.IsAlive);
                Assert.True(handed_on, "DataReceived waited for the window");
                window.Get<Button>("Disconnect_Button").PerformClick();
                // Runs the pending window messages once before the port and labels are checked.
                Application.DoEvents();
                Assert.False(port.IsOpen);
                Assert.Empty(window.Messages);
                Assert.Equal("The unit is disconnected", window.Status());
                Assert.True(window.Get<Button>("Connect_Button").Enabled);
                Assert.False(window.Get<Button>("Disconnect_Button").Enabled);
            }
        }
    }
}
