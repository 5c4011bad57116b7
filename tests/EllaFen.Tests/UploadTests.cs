/*
 * Tests uploading one eye visit to a database server and an FTP folder on this machine. OpenVisit
 * prepares each case: it resets and starts the program, writes the server settings and the unit,
 * and inserts a patient, a visit and two fundus images into the local SQLite database together
 * with their image files. It then opens that visit in UserForm. Each test clicks Upload and checks
 * the answer dialog. It also checks the rows read back from the server through s_Server, the files
 * under the FTP root, and the check marks shown on the two images.
 */
using System;
using System.Collections;
using System.Collections.Generic;
using System.Drawing;
using System.Globalization;
using System.IO;
using System.Linq;
using System.Net;
using System.Net.Sockets;
using System.Windows.Forms;
using EllaFen.FileMgr;
using EllaFen.Network;
using EllaFen.Utility;
using Xunit;

namespace EllaFen.Tests
{
    /// <summary>
    /// Upload a visit (UserForm's Upload button, mode "A") to the local stand-ins that
    /// stubs/servers/start.sh runs: MariaDB on 127.0.0.1:3306 and FTP on 127.0.0.1:2121.
    /// </summary>
    public class UploadTests
    {
        /// <summary>
        /// Uploaded files are checked on disk under the ftp folder of ELLAFEN_SERVERS, or of
        /// /tmp/ellafen-servers when that variable is unset. The FTP server must serve this folder
        /// as its root.
        /// </summary>
        private static readonly string s_strFtpRoot = Path.Combine(Environment.GetEnvironmentVariable("ELLAFEN_SERVERS") ?? "/tmp/ellafen-servers", "ftp");
        /// <summary>
        /// A direct connection to the server database, used to add a unit and read back results
        /// without going through the program's own settings.
        /// </summary>
        private static readonly mMySQLManager s_Server = new mMySQLManager("127.0.0.1", "3306", "dbuser", "dbpass", "ellafen");
        /// <summary>
        /// Today's date as yyyy-MM-dd serves as the visit date, as part of the image file names and
        /// as the date expected on the server.
        /// </summary>
        private static readonly string s_strToday = DateTime.Now.ToString("yyyy-MM-dd", CultureInfo.InvariantCulture);

        /// <summary>
        /// Starts the program, points Setup at the local servers, puts a patient with an eye
        /// visit of two images into the local database as the program writes them, and goes
        /// menu → User → the patient → that visit. Returns the UserForm.
        /// </summary>
        private static UserForm OpenVisit(string strName, string strUnit, string strSQLPort = "3306")
        {
            App.Reset();
            App.StartToMenu();
            // Only the SQL port varies, so that a test can point the program at a port where
            // nothing listens.
            foreach (string[] kv in new[] { new[] { "SQLURL", "127.0.0.1" }, new[] { "SQLPort", strSQLPort }, new[] { "SQLName", "dbuser" },
                new[] { "SQLPassword", "dbpass" }, new[] { "SQLDBName", "ellafen" }, new[] { "FtpURL", "127.0.0.1" },
                new[] { "FtpPort", "2121" }, new[] { "FtpName", "test" }, new[] { "FtpPassword", "test1234" } })
            {
                App.SetSetting(kv[0], kv[1]);
            }
            // Only the language and the unit are set. The unit is what the server must already
            // know in depart_table.
            MIMSParams setup = new MIMSParams { strLang = "ENG", strUnit = strUnit };
            mMIMSParamsManagers.SaveParams(ref setup);

            mSQLiteControl db = new mSQLiteControl();
            // Both the create time and the update time are today's date, encrypted the same way.
            Assert.True(db.SetData("INSERT INTO UserRecord(fname, lname, uid, medical_id, dept_id, cellphone, birthday, gender, homeaddress, imgfilepath, "
                + "dept1, dept2, dept3, memo1, memo2, createtime, updatetime, runupload, runupdate) VALUES(@fname, '', @uid, '', '', '', '', 'Male', '', '', "
                + "'', '', '', '', '', @updatetime, @updatetime, 0, 0)",
                new Hashtable { { "@fname", strName }, { "@uid", "A123456789" }, { "@updatetime", mCryptManager.EncryptString(s_strToday, 1) } }));
            // The new patient's id is read back as the largest member_id, which holds only if no
            // other row is added in between. The visit's record_id is read back the same way.
            string strMember = db.GetData("SELECT MAX(member_id) AS CC FROM UserRecord", new Hashtable())[0]["CC"].ToString();
            Assert.True(db.SetData("INSERT INTO UploadRecord (member_id, division, subdivision, date, flow_id, is_closed, memo, doctorname, reserveInt1, reserveStr1, reserveStr2) "
                + "VALUES (@member_id, 'eye', 'eye', @date, 1, 0, '', '', 0, 'unknown', '9:5:7')", new Hashtable { { "@member_id", strMember }, { "@date", s_strToday } }));
            string strRecord = db.GetData("SELECT MAX(record_id) AS CC FROM UploadRecord", new Hashtable())[0]["CC"].ToString();
            string[] strParts = { "OD", "OS" };
            for (int i = 1; i <= 2; i++)
            {
                // For example, member 7 gives Image_eye_7_<today>_1_1.jpg for OD and ..._1_2.jpg
                // for OS. The loop index i is also each image row's flow_id.
                string strPath = "Image_eye_" + strMember + "_" + s_strToday + "_1_" + i + ".jpg";
                Assert.True(db.SetData("INSERT INTO ImageRecord(record_id, flow_id, locate, major_part, minor_part, description, path, upload, okdata, ngdata, rejectdata, memodata, score) "
                    + "VALUES(@record_id, @flow_id, '', @major_part, 'Fundus', '', @path, 0, '', '', '', '', 0)",
                    new Hashtable { { "@record_id", strRecord }, { "@flow_id", i.ToString() }, { "@major_part", strParts[i - 1] }, { "@path", strPath } }));
                // A blank 192×108 bitmap is saved as each image file, and its width of 192 is what
                // the server's image row must record.
                using (Bitmap bmp = new Bitmap(192, 108))
                {
                    Assert.True(mImgFileManager.SaveImg(strMember, strPath, bmp));
                }
            }

            RootForm root = App.WaitFor<RootForm>();
            // The User panel's handler opens the patient list. The last item there is taken as the
            // newest patient and is opened by double-click.
            App.Post(root, "Panel_User_Click", root, EventArgs.Empty);
            UserSelectForm select = App.WaitFor<UserSelectForm>();
            ListView users = App.Field<ListView>(select, "ListView_User");
            App.On(select, () => { users.Items[users.Items.Count - 1].Selected = true; });
            App.Post(select, "ListView_User_DoubleClick", select, EventArgs.Empty);
            UserForm user = App.WaitFor<UserForm>();
            // Item 0 is today's new slot (flow 2); item 1 is the stored visit (flow 1).
            ListView dates = App.Field<ListView>(user, "ListView_Date_Eye");
            // The test waits up to 10000 ms for both entries, then selects the stored visit so its
            // images load into the form.
            App.Until(() => App.On(user, () => dates.Items.Count) == 2, 10000, "the visit list");
            App.On(user, () => { dates.Items[1].Selected = true; });
            App.Call(user, "ListView_Date_Eye_Click", user, EventArgs.Empty);
            return user;
        }

        private static List<Hashtable> Server(string strSQL, string strValue)
        {
            // Runs a query on the server with its single parameter bound to @v.
            return s_Server.GetData(strSQL, new Hashtable { { "@v", strValue } });
        }

        /// <summary>The check marks on the OD and OS fundus images (image → its mark box).</summary>
        private static bool[] Marks(UserForm user)
        {
            // Each fundus panel's image slot lies three controls deep, and a non-null Image there
            // is taken as that image's check mark.
            return App.On(user, () => new[] { "FlowLayoutPanel_Fundus_Right", "FlowLayoutPanel_Fundus_Left" }
                .Select(s => ((PictureBox)App.Field<Control>(user, s).Controls[0].Controls[0].Controls[0]).Image != null).ToArray());
        }

        [Fact]
        public void VisitOfTwoImagesIsUploadedToServerAndFtpAndMarked()
        {
            string strName = "Upload " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // The unit is inserted only if it is absent, so repeated runs do not add duplicate
            // rows.
            s_Server.SetData("INSERT INTO depart_table (depart) SELECT @v FROM DUAL WHERE NOT EXISTS (SELECT 1 FROM depart_table WHERE depart=@v)", new Hashtable { { "@v", "Unit A" } });
            // An earlier upload left the subdivision's folder on the FTP server: it is used as it is.
            Directory.CreateDirectory(Path.Combine(s_strFtpRoot, "eye"));
            UserForm user = OpenVisit(strName, "Unit A");
            Assert.Equal(new[] { false, false }, Marks(user));

            App.Click(user, "Button_Upload");
            // The finish message is awaited for up to 60000 ms, since the upload covers both the
            // database and FTP.
            Assert.Equal(RootForm.m_LangList.GetString("MySQL_Update_Finish"), App.Answer(DialogResult.OK, 60000));

            List<Hashtable> customer = Server("SELECT * FROM customer WHERE name=@v", strName);
            Assert.Single(customer);
            Assert.Equal("A123456789", customer[0]["identity"]);
            // The patient's member_id on the server names its folder under eye on the FTP root.
            string strRemote = customer[0]["member_id"].ToString();
            List<Hashtable> visit = Server("SELECT * FROM historical_record WHERE member_id=@v", strRemote);
            Assert.Single(visit);
            Assert.Equal(new object[] { s_strToday, "eye", "Unit A", "1", "1" },
                new[] { visit[0]["date"], visit[0]["class"], visit[0]["depart"], visit[0]["SN"], visit[0]["upload"] });
            // Ordering by path makes images[0] the OD image, which the next assert expects.
            List<Hashtable> images = Server("SELECT * FROM customer_image WHERE record_id=@v ORDER BY path", visit[0]["record_id"].ToString());
            Assert.Equal(2, images.Count);
            Assert.Equal(new object[] { "OD", "Fundus", "192" }, new[] { images[0]["major_part"], images[0]["minor_part"], images[0]["width"] });
            foreach (Hashtable image in images)
            {
                // Each image must land in the large folder of the patient's folder, and a small
                // folder must exist beside it.
                Assert.True(File.Exists(Path.Combine(s_strFtpRoot, "eye", strRemote, "large", image["path"].ToString())));
            }
            Assert.True(Directory.Exists(Path.Combine(s_strFtpRoot, "eye", strRemote, "small")));
            // After a successful upload, both images show their marks.
            Assert.Equal(new[] { true, true }, Marks(user));
            App.Stop();
        }

        [Theory]
        [InlineData(true, "MySQL_UnitNotInServer")]
        [InlineData(false, "MySQL_Connection_NG")]
        public void UploadIsRefusedForUnknownUnitOrWithoutServer(bool bServer, string strMessage)
        {
            // Without a server: a port on this machine that nothing listens on.
            TcpListener free = new TcpListener(IPAddress.Loopback, 0);
            // Binding to port 0 lets the system pick a free port. Stopping the listener leaves
            // nothing listening there, so a connection to that port fails.
            free.Start();
            string strPort = bServer ? "3306" : ((IPEndPoint)free.LocalEndpoint).Port.ToString();
            free.Stop();
            string strName = "Refused " + Guid.NewGuid().ToString("N").Substring(0, 8);
            // With a reachable server, the unit is a fresh random name the server cannot know.
            // Without a server, the known unit is used, so only the connection can fail.
            UserForm user = OpenVisit(strName, bServer ? "Unit " + Guid.NewGuid().ToString("N") : "Unit A", strPort);

            App.Click(user, "Button_Upload");
            Assert.Equal(RootForm.m_LangList.GetString(strMessage), App.Answer(DialogResult.OK, 60000));
            // Either refusal must leave no customer row on the server and no marks on the images.
            Assert.Empty(Server("SELECT * FROM customer WHERE name=@v", strName));
            Assert.Equal(new[] { false, false }, Marks(user));
            App.Stop();
        }
    }
}
