/*
 * Unit tests for four library pieces: the Password dialog answered by simulated keys, DataPoster's
 * multipart upload checked against a loopback HttpListener, TagString's text in a ComboBox, and
 * the car catalogue lookups. Each test builds its own objects and shares no state with the others.
 * Answer lets a modal dialog be answered from a WinForms timer, whose ticks run on the message
 * loop that ShowDialog keeps pumping.
 */
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Reflection;
using System.Text;
using System.Threading.Tasks;
using System.Windows.Forms;
using Generic_Media_Configurator;
using Generic_Media_Configurator.Utils;
using obvarex;
using Xunit;

namespace Dallas_Media_Configurator.Tests
{
    public class LibraryTests
    {
        /// <summary>
        /// Shows the dialog, types into its box, presses the key as the dialog receives it.
        /// </summary>
        private static void Answer(Password dialog, string typed, Keys key)
        {
            // The tick can only fire once ShowDialog's modal loop is running, so the typing
            // happens inside the open dialog.
            Timer typist = new Timer { Interval = 50 };
            typist.Tick += (sender, e) =>
            {
                // Stopped first so each call answers the dialog exactly once, even if handling the
                // key outlasts the interval.
                typist.Stop();
                // Looks the box up by its designer name; if the name changes, Controls returns
                // null and the test throws.
                dialog.Controls["textBox1"].Text = typed;
                // ProcessDialogKey is protected on Form, so reflection calls it and hands the
                // dialog the key as keyboard handling would.
                typeof(Form).GetMethod("ProcessDialogKey", BindingFlags.NonPublic | BindingFlags.Instance).Invoke(dialog, new object[] { key });
            };
            typist.Start();
            dialog.ShowDialog();
            // Reached only after the key has closed the dialog and ShowDialog has returned.
            typist.Dispose();
        }

        [Fact]
        public void Password_Enter_gives_the_typed_password_and_Esc_keeps_the_earlier_one()
        {
            using (Password dialog = new Password())
            {
                Answer(dialog, "secret", Keys.Enter);
                Assert.True(dialog.User_Click_On_OK_Button);
                Assert.Equal("secret", dialog.Result_Password);

                // The same dialog is shown again: Escape must clear the OK flag and leave
                // Result_Password at the value from the Enter round.
                Answer(dialog, "other", Keys.Escape);
                Assert.False(dialog.User_Click_On_OK_Button);
                Assert.Equal("secret", dialog.Result_Password);
            }
        }

        [Fact]
        public void DataPoster_posts_a_plain_field_and_a_file_as_multipart_form_data()
        {
            // Port 0 lets the system pick a free port, which is released again so HttpListener can
            // bind it.
            TcpListener probe = new TcpListener(IPAddress.Loopback, 0);
            probe.Start();
            int port = ((IPEndPoint)probe.LocalEndpoint).Port;
            probe.Stop();
            string url = "http://127.0.0.1:" + port + "/upload/";
            // All 256 byte values, so the file part shows binary data passes unchanged.
            byte[] file = Enumerable.Range(0, 256).Select(i => (byte)i).ToArray();
            // ISO-8859-1 maps each byte to one char, so the body can be read as text and compared
            // byte for byte.
            Encoding latin1 = Encoding.GetEncoding(28591);

            using (HttpListener server = new HttpListener())
            {
                server.Prefixes.Add(url);
                server.Start();
                // GetContext blocks until the request arrives, so the server side runs on a task
                // and returns the Content-Type header and the raw body.
                Task<string[]> received = Task.Run(() =>
                {
                    HttpListenerContext context = server.GetContext();
                    string body = new StreamReader(context.Request.InputStream, latin1).ReadToEnd();
                    string type = context.Request.ContentType;
                    context.Response.Close();
                    return new[] { type, body };
                });

                DataPoster poster = new DataPoster();
                poster.Fields.Add(new DataPoster.PostField { Name = "unit", Data = new MemoryStream(Encoding.ASCII.GetBytes("Starlink 7")) });
                poster.Fields.Add(new DataPoster.PostField { Name = "upload", Filename = "ids.bin", Data = new MemoryStream(file) });
                HttpWebRequest request = (HttpWebRequest)WebRequest.Create(url);
                poster.PostFields(request);
                request.GetResponse().Close();

                Assert.True(received.Wait(TimeSpan.FromSeconds(30)));
                string boundary = received.Result[0].Substring("multipart/form-data; boundary=".Length);
                Assert.StartsWith("multipart/form-data; boundary=", received.Result[0]);
                // With two fields the split gives four pieces: nothing before the first delimiter,
                // one piece per part, and the closing "--\r\n".
                string[] parts = received.Result[1].Split(new[] { "--" + boundary }, StringSplitOptions.None);
                Assert.Equal(new[] { "", "--\r\n" }, new[] { parts[0], parts[3] });
                // A plain field has only a form-data disposition, while a field with a Filename
                // gets disposition file and an octet-stream type; each part's data ends in CRLF.
                Assert.Equal("\r\nContent-Disposition: form-data; name=\"unit\"\r\n\r\nStarlink 7\r\n", parts[1]);
                Assert.Equal("\r\nContent-Disposition: file; name=\"upload\"; filename=\"ids.bin\"\r\nContent-Type: application/octet-stream\r\n\r\n"
                    + latin1.GetString(file) + "\r\n", parts[2]);
            }
        }

        [Fact]
        public void TagString_shows_its_Text_in_a_list()
        {
            using (ComboBox list = new ComboBox())
            {
                // GetItemText must give the text passed to the constructor, not the number.
                list.Items.Add(new TagString("Starlink 7", 7));
                Assert.Equal("Starlink 7", list.GetItemText(list.Items[0]));
            }
        }

        [Fact]
        public void The_car_catalogue_finds_the_first_exact_match_or_null()
        {
            CARS cars = new CARS();
            // The first name appears twice, and each model and year is added twice, so the Same
            // checks show each lookup returns the first match.
            foreach (string name in new[] { "Mazda", "Toyota", "Mazda" })
            {
                CAR_NAME car = new CAR_NAME { Car_Name = name };
                car.Car_Models_List.Add(new CAR_MODEL { Car_Model_Name = "3" });
                car.Car_Models_List.Add(new CAR_MODEL { Car_Model_Name = "3" });
                car.Car_Models_List[0].Car_Years_List.Add(new CAR_YEAR { Car_Year_Name = "2019" });
                car.Car_Models_List[0].Car_Years_List.Add(new CAR_YEAR { Car_Year_Name = "2019" });
                cars.Cars_Names_List.Add(car);
            }

            CAR_NAME mazda = cars.Find_Car_Name("Mazda");
            Assert.Same(cars.Cars_Names_List[0], mazda);
            Assert.Same(mazda.Car_Models_List[0], mazda.Find_Model("3"));
            Assert.Same(mazda.Car_Models_List[0].Car_Years_List[0], mazda.Find_Model("3").Find_Year("2019"));
            // A lowercase name and a trailing space both miss: matching is exact and
            // case-sensitive.
            Assert.Null(cars.Find_Car_Name("mazda"));
            Assert.Null(mazda.Find_Model("3 "));
            Assert.Null(mazda.Find_Model("3").Find_Year("2020"));
        }
    }
}
