using System;
using System.Drawing;
using System.Windows.Forms;
using System.Diagnostics;
using System.IO;
using System.Threading;
using System.ComponentModel;
using System.IO.Ports;
using System.Collections.Generic;
using System.Management;
using System.Runtime.InteropServices;

namespace Generic_Media_Configurator
{
    public partial class Form1 : System.Windows.Forms.Form
    {
        private delegate void VoidDeleg();

        private const byte PACKET_STARTED_CODE = 60;
        private const byte PACKET_FINISHED_CODE = 62;
        private const byte PACKET_EVENT_CODE = 16;

        private enum enMESSAGE_TYPE : byte
        {
            MESSAGE_TYPE_PRODUCT_NAME = 1,
            MESSAGE_TYPE_READ_MEM = 2,
            MESSAGE_TYPE_INIT_DATA = 3,
            MESSAGE_TYPE_GET_PARAM = 101,
            MESSAGE_TYPE_RESET_DEVICE = 103,
            MESSAGE_TYPE_GET_GRAPH = 110,
            MESSAGE_TYPE_WINKING_OPERATION = 111
        }

        private enum enCOMMUNICATION_STATUS
        {
            STATUS_SAVE_CONFIG = 1,
            STATUS_GET_PARAM = 2,
            STATUS_PRODUCT_NAME = 3,
            STATUS_RESET_DEVICE = 4,
            STATUS_GET_GRAPH = 110,
            STATUS_WINKING_OPERATION = 111,
            STATUS_READ_MEM = 113,
            STATUS_WRITE_MEM = 114
        }

        //Declarations
        private System.Windows.Forms.MenuStrip MainMenu;
        private System.Windows.Forms.ToolStripMenuItem fileToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem Open_Button;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator1;
        private System.Windows.Forms.ToolStripMenuItem Save_Button;
        private System.Windows.Forms.ToolStripMenuItem Save_As_Button;
        private System.Windows.Forms.ToolStripSeparator toolStripSeparator2;
        private System.Windows.Forms.ToolStripMenuItem Exit_Button;
        private System.Windows.Forms.ToolStripMenuItem helpToolStripMenuItem;
        private System.Windows.Forms.ToolStripMenuItem About_Button;
        private System.Windows.Forms.StatusStrip Status_Strip;
        private System.Windows.Forms.ToolStripStatusLabel Status_Label;
        private System.Windows.Forms.ToolStripStatusLabel Version_Status_Label;
        private System.Windows.Forms.Button Disconnect_Button;
        private System.Windows.Forms.ComboBox Com_ID_ComboBox;
        private System.Windows.Forms.Panel Buttons_Panel;
        private System.Windows.Forms.OpenFileDialog OpenAFileDlg;
        private System.Windows.Forms.Timer Communication_Timer;
        private System.IO.Ports.SerialPort PortConection;
        private System.Windows.Forms.ProgressBar Progress_Bar;
        private System.Windows.Forms.SaveFileDialog SaveFileDlg;
        private System.ComponentModel.IContainer components;

        private Generic_Media_Configurator.Utils.CARS Canbus_Cars_List;
        private Generic_Media_Configurator.Utils.CAR_NAME Selected_Car;
        private Generic_Media_Configurator.Utils.CAR_MODEL Selected_Model;
        private Generic_Media_Configurator.Utils.CAR_YEAR Selected_Year;
        private string CONFIGURATION_AND_COMMANDS_FILE_NAME;
        private int TOTAL_BYTES_SEND_COUNTER;
        private int TIME_OUT_COUNTER;
        private int TOTAL_SEND_RETRIES;
        private bool SEND_DATA;
        private bool RECIEVE_ANSWER;
        private bool ASKED_VERSION_FOR_UPGRADE;
        private int COMMUNICATION_STATUS;
        private static bool NackFlag;
        private string RECIEVE_SOFTWARE_VERSION_NUMBER;
        private string RECIEVE_HARDWARE_VERSION_NUMBER;
        private int HardwareMajorInt;
        private int HardwareMinorInt;
        private string RECIEVE_PRODUCT_NAME;
        private string Vesrion_Upgrade_File_Name;
        private string Vesrion_Upgrade_Section_Name;
        private byte[] VERSION_UPGRADE_DATA_ARRAY;
        private byte[] File_Name;
        private int VERSION_UPGRADE_DATA_ARRAY_POSITION;
        private Generic_Media_Configurator.IniFile.VERSION_UPGRADE_PROGRESS UPGRADE_PROCESS_CALCULATOR;
        private int CURRENT_VALUE_TO_UPDATE_FOR_VERSION_UPGRADE;
        private Byte MessageTimer = 0;
        private int Time_To_Refresh_Screen = 0;
        private int Time_To_Lift_Window = 0;
        private Int32 Time_Value = 1;
        private Byte Window_COUNTER = 0;
        private int Logo_Timer = 0;
        private int Timer_For_Rolling_logo = 60;
        private Byte[] Diagnostics_Buff;
        private Byte[] xDate;
        private UInt32 Current_FL = 0, Current_FR = 0, Current_RL = 0, Current_RR = 0;
        private UInt64 Temp_DallaID = 0;
        private UInt64 Temp_Write_To_Mem = 0;
        private string Temp_Read_Mem = "";
        private UInt64 Temp_FleetID = 0;
        private UInt64 Temp_DriverID = 0;
        private UInt64 Temp_VehicleType = 0;
        private UInt64 Temp_DriverPIN = 0;
        private Thread cpuThread;
        String dallas_id = "";
        private byte Check_if_need_editional_TextBox = 0;
        private byte Check_Whitch_Logo_To_Display = 1;
        private Byte Send_Dallas_ID_Request = 0;
        private Byte Send_Dallas_ID_NewRequest = 0;
        private int VELRADOR_Ports_Cnt = 0;
        private Byte Skip_Not_Having_ComPort_Massage = 0;
        private string VELRADOR_COM_NUM = "";
        private string Temp_Dallas_form_starlink = "";
        private bool isUpdatingText = false;
        private System.Windows.Forms.ToolTip toolTip1;
        private System.Windows.Forms.Label lblMsg;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.Button btnBurnInfo;
        private System.Windows.Forms.SplitContainer splitContainer1;
        private System.Windows.Forms.TabControl tabControl1;
        private System.Windows.Forms.TabPage Testing;
        private System.Windows.Forms.Button Connect_Button;
        private System.Windows.Forms.TabPage Win_Configurator;
        private System.Windows.Forms.Label subtitle;
        private System.Windows.Forms.Label VELRADOR_Titel_Name;
        private System.Windows.Forms.Label VELRADOR_LOGO_NAME;
        private System.Windows.Forms.PictureBox Logo_turn1;
        private System.Windows.Forms.PictureBox Logo_turn4;
        private System.Windows.Forms.PictureBox Logo_turn3;
        private System.Windows.Forms.PictureBox Logo_turn2;
        private System.Windows.Forms.TextBox DALALOG;
        private System.Windows.Forms.TextBox Dallas_ID;
        private System.Windows.Forms.Button ASK_ID_button;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.Label label2;
        private System.DirectoryServices.DirectoryEntry directoryEntry1;
        private System.Windows.Forms.ToolTip toolTip2;
        private System.Windows.Forms.RichTextBox Serials_Box;
        private System.Windows.Forms.RichTextBox Starlink_Massage;
        private System.Windows.Forms.Button Prosses;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.ComboBox Command_Length;
        private System.Windows.Forms.ComboBox UpdateOrNew;
        private System.Windows.Forms.ComboBox WhiteBlacklist;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.TextBox NumberOf_IDs;
        private System.Windows.Forms.Label NumberOf_IDs_lebel;
        private System.Windows.Forms.NotifyIcon notifyIcon1;
        private System.Windows.Forms.TextBox Inserted_IDs;
        private System.Windows.Forms.Button button1;
        private System.Windows.Forms.TextBox Key_Word;
        private System.Windows.Forms.Button button2;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Button button3;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.TextBox Dallas_ID_CRC;
        private System.Windows.Forms.TextBox Enter_ID;
        private System.Windows.Forms.Button button4;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.OpenFileDialog openFileDialog1;
        private System.Windows.Forms.Button Open_Codes_Software;
        private System.Windows.Forms.Button button5;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.PictureBox pictureBox2;
        private System.Windows.Forms.PictureBox pictureBox3;
        private System.Windows.Forms.PictureBox pictureBox4;
        private System.Windows.Forms.PictureBox pictureBox5;

        //Constructor
        public Form1()
        {
            try
            {
                //
                // Required by the Win Form Designer
                //
                InitializeComponent();
            }
            catch
            {
                base.Dispose(true);
                throw;
            }
        }

        protected override void Dispose (bool disposing)
        {
            //
            // Clean up any resources being used.
            //
            if (!disposing)
            {
                base.Dispose(disposing);
                return;
            }
            try
            {
                if (components != null)
                    components.Dispose();
            }
            finally
            {
                base.Dispose(true);
            }
        }

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.MainMenu = new System.Windows.Forms.MenuStrip();
            this.fileToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.Open_Button = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            this.Save_Button = new System.Windows.Forms.ToolStripMenuItem();
            this.Save_As_Button = new System.Windows.Forms.ToolStripMenuItem();
            this.toolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            this.Exit_Button = new System.Windows.Forms.ToolStripMenuItem();
            this.helpToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.About_Button = new System.Windows.Forms.ToolStripMenuItem();
            this.Status_Strip = new System.Windows.Forms.StatusStrip();
            this.Status_Label = new System.Windows.Forms.ToolStripStatusLabel();
            this.Version_Status_Label = new System.Windows.Forms.ToolStripStatusLabel();
            this.Disconnect_Button = new System.Windows.Forms.Button();
            this.Connect_Button = new System.Windows.Forms.Button();
            this.Com_ID_ComboBox = new System.Windows.Forms.ComboBox();
            this.Buttons_Panel = new System.Windows.Forms.Panel();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.btnBurnInfo = new System.Windows.Forms.Button();
            this.lblMsg = new System.Windows.Forms.Label();
            this.PortConection = new System.IO.Ports.SerialPort(this.components);
            this.Progress_Bar = new System.Windows.Forms.ProgressBar();
            this.SaveFileDlg = new System.Windows.Forms.SaveFileDialog();
            this.OpenAFileDlg = new System.Windows.Forms.OpenFileDialog();
            this.Communication_Timer = new System.Windows.Forms.Timer(this.components);
            this.toolTip1 = new System.Windows.Forms.ToolTip(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.splitContainer1 = new System.Windows.Forms.SplitContainer();
            this.tabControl1 = new System.Windows.Forms.TabControl();
            this.Win_Configurator = new System.Windows.Forms.TabPage();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.button2 = new System.Windows.Forms.Button();
            this.button1 = new System.Windows.Forms.Button();
            this.Key_Word = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.button4 = new System.Windows.Forms.Button();
            this.Enter_ID = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.Dallas_ID_CRC = new System.Windows.Forms.TextBox();
            this.button3 = new System.Windows.Forms.Button();
            this.Inserted_IDs = new System.Windows.Forms.TextBox();
            this.NumberOf_IDs = new System.Windows.Forms.TextBox();
            this.NumberOf_IDs_lebel = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.WhiteBlacklist = new System.Windows.Forms.ComboBox();
            this.Starlink_Massage = new System.Windows.Forms.RichTextBox();
            this.Prosses = new System.Windows.Forms.Button();
            this.Serials_Box = new System.Windows.Forms.RichTextBox();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.subtitle = new System.Windows.Forms.Label();
            this.VELRADOR_Titel_Name = new System.Windows.Forms.Label();
            this.VELRADOR_LOGO_NAME = new System.Windows.Forms.Label();
            this.Logo_turn1 = new System.Windows.Forms.PictureBox();
            this.Logo_turn4 = new System.Windows.Forms.PictureBox();
            this.Logo_turn3 = new System.Windows.Forms.PictureBox();
            this.Logo_turn2 = new System.Windows.Forms.PictureBox();
            this.Dallas_ID = new System.Windows.Forms.TextBox();
            this.ASK_ID_button = new System.Windows.Forms.Button();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.UpdateOrNew = new System.Windows.Forms.ComboBox();
            this.Command_Length = new System.Windows.Forms.ComboBox();
            this.label3 = new System.Windows.Forms.Label();
            this.Testing = new System.Windows.Forms.TabPage();
            this.button5 = new System.Windows.Forms.Button();
            this.label10 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.directoryEntry1 = new System.DirectoryServices.DirectoryEntry();
            this.toolTip2 = new System.Windows.Forms.ToolTip(this.components);
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.openFileDialog1 = new System.Windows.Forms.OpenFileDialog();
            this.MainMenu.SuspendLayout();
            this.Status_Strip.SuspendLayout();
            this.Buttons_Panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).BeginInit();
            this.splitContainer1.Panel1.SuspendLayout();
            this.splitContainer1.Panel2.SuspendLayout();
            this.splitContainer1.SuspendLayout();
            this.tabControl1.SuspendLayout();
            this.Win_Configurator.SuspendLayout();
            this.groupBox1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Logo_turn1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Logo_turn4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Logo_turn3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Logo_turn2)).BeginInit();
            this.groupBox2.SuspendLayout();
            this.Testing.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            this.SuspendLayout();
            // 
            // MainMenu
            // 
            this.MainMenu.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.MainMenu.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                        this.fileToolStripMenuItem,
                                        this.helpToolStripMenuItem});
            this.MainMenu.Location = new System.Drawing.Point(0, 0);
            this.MainMenu.Name = "MainMenu";
            this.MainMenu.Padding = new System.Windows.Forms.Padding(8, 2, 0, 2);
            this.MainMenu.Size = new System.Drawing.Size(987, 24);
            this.MainMenu.TabIndex = 13;
            this.MainMenu.Text = "menuStrip1";
            this.MainMenu.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.MainMenu_ItemClicked);
            // 
            // fileToolStripMenuItem
            // 
            this.fileToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                    this.Open_Button,
                                    this.toolStripSeparator1,
                                    this.Save_Button,
                                    this.Save_As_Button,
                                    this.toolStripSeparator2,
                                    this.Exit_Button});
            this.fileToolStripMenuItem.Name = "fileToolStripMenuItem";
            this.fileToolStripMenuItem.Size = new System.Drawing.Size(37, 20);
            this.fileToolStripMenuItem.Text = "File";
            this.fileToolStripMenuItem.Visible = false;
            // 
            // Open_Button
            // 
            this.Open_Button.Name = "Open_Button";
            this.Open_Button.Size = new System.Drawing.Size(169, 22);
            this.Open_Button.Text = "Open Settings File";
            this.Open_Button.Visible = false;
            this.Open_Button.Click += new System.EventHandler(this.Open_Button_Click);
            // 
            // toolStripSeparator1
            // 
            this.toolStripSeparator1.Name = "toolStripSeparator1";
            this.toolStripSeparator1.Size = new System.Drawing.Size(166, 6);
            // 
            // Save_Button
            // 
            this.Save_Button.Name = "Save_Button";
            this.Save_Button.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.S)));
            this.Save_Button.Size = new System.Drawing.Size(169, 22);
            this.Save_Button.Text = "Save";
            this.Save_Button.Visible = false;
            this.Save_Button.Click += new System.EventHandler(this.Save_Button_Click);
            // 
            // Save_As_Button
            // 
            this.Save_As_Button.Name = "Save_As_Button";
            this.Save_As_Button.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.A)));
            this.Save_As_Button.Size = new System.Drawing.Size(169, 22);
            this.Save_As_Button.Text = "Save As...";
            this.Save_As_Button.Visible = false;
            this.Save_As_Button.Click += new System.EventHandler(this.Save_As_Button_Click);
            // 
            // toolStripSeparator2
            // 
            this.toolStripSeparator2.Name = "toolStripSeparator2";
            this.toolStripSeparator2.Size = new System.Drawing.Size(166, 6);
            // 
            // Exit_Button
            // 
            this.Exit_Button.Name = "Exit_Button";
            this.Exit_Button.ShortcutKeys = ((System.Windows.Forms.Keys)((System.Windows.Forms.Keys.Control | System.Windows.Forms.Keys.E)));
            this.Exit_Button.Size = new System.Drawing.Size(169, 22);
            this.Exit_Button.Text = "Exit";
            this.Exit_Button.Click += new System.EventHandler(this.Exit_Button_Click);
            // 
            // helpToolStripMenuItem
            // 
            this.helpToolStripMenuItem.DropDownItems.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                    this.About_Button});
            this.helpToolStripMenuItem.Name = "helpToolStripMenuItem";
            this.helpToolStripMenuItem.Size = new System.Drawing.Size(44, 20);
            this.helpToolStripMenuItem.Text = "Help";
            // 
            // About_Button
            // 
            this.About_Button.Name = "About_Button";
            this.About_Button.Size = new System.Drawing.Size(116, 22);
            this.About_Button.Text = "About...";
            this.About_Button.Click += new System.EventHandler(this.About_Button_Click);
            // 
            // Status_Strip
            // 
            this.Status_Strip.BackColor = System.Drawing.SystemColors.GradientInactiveCaption;
            this.Status_Strip.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
                                        this.Status_Label,
                                        this.Version_Status_Label});
            this.Status_Strip.Location = new System.Drawing.Point(0, 596);
            this.Status_Strip.Name = "Status_Strip";
            this.Status_Strip.Padding = new System.Windows.Forms.Padding(1, 0, 18, 0);
            this.Status_Strip.Size = new System.Drawing.Size(987, 22);
            this.Status_Strip.SizingGrip = false;
            this.Status_Strip.TabIndex = 14;
            this.Status_Strip.ItemClicked += new System.Windows.Forms.ToolStripItemClickedEventHandler(this.Status_Strip_ItemClicked);
            // 
            // Status_Label
            // 
            this.Status_Label.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Status_Label.ForeColor = System.Drawing.Color.Blue;
            this.Status_Label.Name = "Status_Label";
            this.Status_Label.Size = new System.Drawing.Size(161, 17);
            this.Status_Label.Text = "The Unit Is Not Connected";
            // 
            // Version_Status_Label
            // 
            this.Version_Status_Label.Font = new System.Drawing.Font("Segoe UI", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.Version_Status_Label.ForeColor = System.Drawing.Color.Blue;
            this.Version_Status_Label.Name = "Version_Status_Label";
            this.Version_Status_Label.Size = new System.Drawing.Size(807, 17);
            this.Version_Status_Label.Spring = true;
            this.Version_Status_Label.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
            // 
            // Disconnect_Button
            // 
            this.Disconnect_Button.Enabled = false;
            this.Disconnect_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Disconnect_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.Disconnect_Button.Image = ((System.Drawing.Image)(resources.GetObject("Disconnect_Button.Image")));
            this.Disconnect_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Disconnect_Button.Location = new System.Drawing.Point(3, 84);
            this.Disconnect_Button.Name = "Disconnect_Button";
            this.Disconnect_Button.Size = new System.Drawing.Size(139, 46);
            this.Disconnect_Button.TabIndex = 2;
            this.Disconnect_Button.Text = "Disconnect";
            this.Disconnect_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Disconnect_Button.UseVisualStyleBackColor = true;
            this.Disconnect_Button.Click += new System.EventHandler(this.Disconnect_Button_Click);
            // 
            // Connect_Button
            // 
            this.Connect_Button.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.Connect_Button.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.Connect_Button.Image = ((System.Drawing.Image)(resources.GetObject("Connect_Button.Image")));
            this.Connect_Button.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.Connect_Button.Location = new System.Drawing.Point(3, 33);
            this.Connect_Button.Name = "Connect_Button";
            this.Connect_Button.Size = new System.Drawing.Size(139, 45);
            this.Connect_Button.TabIndex = 0;
            this.Connect_Button.Text = "Connect";
            this.Connect_Button.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.Connect_Button.UseVisualStyleBackColor = true;
            this.Connect_Button.Click += new System.EventHandler(this.Connect_Button_Click);
            // 
            // Com_ID_ComboBox
            // 
            this.Com_ID_ComboBox.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Com_ID_ComboBox.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.Com_ID_ComboBox.FormattingEnabled = true;
            this.Com_ID_ComboBox.Location = new System.Drawing.Point(3, 2);
            this.Com_ID_ComboBox.Name = "Com_ID_ComboBox";
            this.Com_ID_ComboBox.Size = new System.Drawing.Size(139, 24);
            this.Com_ID_ComboBox.TabIndex = 1;
            this.Com_ID_ComboBox.SelectedIndexChanged += new System.EventHandler(this.Com_ID_ComboBox_SelectedIndexChanged);
            // 
            // Buttons_Panel
            // 
            this.Buttons_Panel.BackColor = System.Drawing.Color.LightGray;
            this.Buttons_Panel.Controls.Add(this.pictureBox1);
            this.Buttons_Panel.Controls.Add(this.btnBurnInfo);
            this.Buttons_Panel.Controls.Add(this.lblMsg);
            this.Buttons_Panel.Controls.Add(this.Connect_Button);
            this.Buttons_Panel.Controls.Add(this.Disconnect_Button);
            this.Buttons_Panel.Controls.Add(this.Com_ID_ComboBox);
            this.Buttons_Panel.Dock = System.Windows.Forms.DockStyle.Fill;
            this.Buttons_Panel.Location = new System.Drawing.Point(0, 0);
            this.Buttons_Panel.Name = "Buttons_Panel";
            this.Buttons_Panel.Size = new System.Drawing.Size(146, 572);
            this.Buttons_Panel.TabIndex = 22;
            // 
            // pictureBox1
            // 
            this.pictureBox1.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox1.Image")));
            this.pictureBox1.Location = new System.Drawing.Point(3, 136);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(139, 436);
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabIndex = 156;
            this.pictureBox1.TabStop = false;
            // 
            // btnBurnInfo
            // 
            this.btnBurnInfo.Enabled = false;
            this.btnBurnInfo.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btnBurnInfo.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.btnBurnInfo.ImageAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.btnBurnInfo.Location = new System.Drawing.Point(102, 382);
            this.btnBurnInfo.Name = "btnBurnInfo";
            this.btnBurnInfo.Size = new System.Drawing.Size(40, 48);
            this.btnBurnInfo.TabIndex = 71;
            this.btnBurnInfo.Text = "Info";
            this.btnBurnInfo.TextImageRelation = System.Windows.Forms.TextImageRelation.ImageBeforeText;
            this.btnBurnInfo.UseVisualStyleBackColor = true;
            this.btnBurnInfo.Click += new System.EventHandler(this.btnBurnInfo_Click);
            // 
            // lblMsg
            // 
            this.lblMsg.AutoSize = true;
            this.lblMsg.Font = new System.Drawing.Font("Microsoft Sans Serif", 36F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
            this.lblMsg.ForeColor = System.Drawing.Color.Green;
            this.lblMsg.Location = new System.Drawing.Point(23, 446);
            this.lblMsg.Name = "lblMsg";
            this.lblMsg.Size = new System.Drawing.Size(0, 55);
            this.lblMsg.TabIndex = 69;
            // 
            // PortConection
            // 
            this.PortConection.DataReceived += new System.IO.Ports.SerialDataReceivedEventHandler(this.On_Data_Recieved);
            // 
            // Progress_Bar
            // 
            this.Progress_Bar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left) 
                        | System.Windows.Forms.AnchorStyles.Right));
            this.Progress_Bar.Location = new System.Drawing.Point(154, 575);
            this.Progress_Bar.Name = "Progress_Bar";
            this.Progress_Bar.Size = new System.Drawing.Size(816, 13);
            this.Progress_Bar.TabIndex = 63;
            this.Progress_Bar.Visible = false;
            // 
            // OpenAFileDlg
            // 
            this.OpenAFileDlg.ReadOnlyChecked = true;
            this.OpenAFileDlg.RestoreDirectory = true;
            // 
            // Communication_Timer
            // 
            this.Communication_Timer.Interval = 1;
            this.Communication_Timer.Tick += new System.EventHandler(this.On_Comm_Tick);
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // splitContainer1
            // 
            this.splitContainer1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.splitContainer1.FixedPanel = System.Windows.Forms.FixedPanel.Panel1;
            this.splitContainer1.Location = new System.Drawing.Point(0, 24);
            this.splitContainer1.Name = "splitContainer1";
            // 
            // splitContainer1.Panel1
            // 
            this.splitContainer1.Panel1.Controls.Add(this.Buttons_Panel);
            // 
            // splitContainer1.Panel2
            // 
            this.splitContainer1.Panel2.Controls.Add(this.tabControl1);
            this.splitContainer1.Size = new System.Drawing.Size(987, 572);
            this.splitContainer1.SplitterDistance = 146;
            this.splitContainer1.TabIndex = 75;
            // 
            // tabControl1
            // 
            this.tabControl1.Controls.Add(this.Win_Configurator);
            this.tabControl1.Controls.Add(this.Testing);
            this.tabControl1.Dock = System.Windows.Forms.DockStyle.Fill;
            this.tabControl1.Location = new System.Drawing.Point(0, 0);
            this.tabControl1.Name = "tabControl1";
            this.tabControl1.SelectedIndex = 0;
            this.tabControl1.Size = new System.Drawing.Size(837, 572);
            this.tabControl1.TabIndex = 74;
            this.tabControl1.Tag = "";
            this.tabControl1.SelectedIndexChanged += new System.EventHandler(this.On_tab_Ctrl_Selected_Index_Changed);
            this.tabControl1.Click += new System.EventHandler(this.tabControl1_Click);
            // 
            // Win_Configurator
            // 
            this.Win_Configurator.BackColor = System.Drawing.Color.Gainsboro;
            this.Win_Configurator.Controls.Add(this.groupBox1);
            this.Win_Configurator.Controls.Add(this.label9);
            this.Win_Configurator.Controls.Add(this.button4);
            this.Win_Configurator.Controls.Add(this.Enter_ID);
            this.Win_Configurator.Controls.Add(this.label7);
            this.Win_Configurator.Controls.Add(this.Dallas_ID_CRC);
            this.Win_Configurator.Controls.Add(this.button3);
            this.Win_Configurator.Controls.Add(this.Inserted_IDs);
            this.Win_Configurator.Controls.Add(this.NumberOf_IDs);
            this.Win_Configurator.Controls.Add(this.NumberOf_IDs_lebel);
            this.Win_Configurator.Controls.Add(this.label6);
            this.Win_Configurator.Controls.Add(this.label5);
            this.Win_Configurator.Controls.Add(this.label8);
            this.Win_Configurator.Controls.Add(this.WhiteBlacklist);
            this.Win_Configurator.Controls.Add(this.Starlink_Massage);
            this.Win_Configurator.Controls.Add(this.Prosses);
            this.Win_Configurator.Controls.Add(this.Serials_Box);
            this.Win_Configurator.Controls.Add(this.label2);
            this.Win_Configurator.Controls.Add(this.label4);
            this.Win_Configurator.Controls.Add(this.subtitle);
            this.Win_Configurator.Controls.Add(this.VELRADOR_Titel_Name);
            this.Win_Configurator.Controls.Add(this.VELRADOR_LOGO_NAME);
            this.Win_Configurator.Controls.Add(this.Logo_turn1);
            this.Win_Configurator.Controls.Add(this.Logo_turn4);
            this.Win_Configurator.Controls.Add(this.Logo_turn3);
            this.Win_Configurator.Controls.Add(this.Logo_turn2);
            this.Win_Configurator.Controls.Add(this.Dallas_ID);
            this.Win_Configurator.Controls.Add(this.ASK_ID_button);
            this.Win_Configurator.Controls.Add(this.groupBox2);
            this.Win_Configurator.Location = new System.Drawing.Point(4, 25);
            this.Win_Configurator.Name = "Win_Configurator";
            this.Win_Configurator.Padding = new System.Windows.Forms.Padding(3);
            this.Win_Configurator.Size = new System.Drawing.Size(829, 543);
            this.Win_Configurator.TabIndex = 0;
            this.Win_Configurator.Text = "Starlink Dallas Editor";
            this.Win_Configurator.Click += new System.EventHandler(this.Win_Configurator_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.button2);
            this.groupBox1.Controls.Add(this.button1);
            this.groupBox1.Controls.Add(this.Key_Word);
            this.groupBox1.Location = new System.Drawing.Point(624, 126);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(192, 80);
            this.groupBox1.TabIndex = 185;
            this.groupBox1.TabStop = false;
            this.groupBox1.Text = "Search";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(6, 23);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(37, 16);
            this.label1.TabIndex = 178;
            this.label1.Text = "Find:";
            // 
            // button2
            // 
            this.button2.Location = new System.Drawing.Point(26, 48);
            this.button2.Name = "button2";
            this.button2.Size = new System.Drawing.Size(78, 25);
            this.button2.TabIndex = 177;
            this.button2.Text = "Clear";
            this.button2.UseVisualStyleBackColor = true;
            this.button2.Click += new System.EventHandler(this.button2_Click_1);
            // 
            // button1
            // 
            this.button1.Location = new System.Drawing.Point(110, 48);
            this.button1.Name = "button1";
            this.button1.Size = new System.Drawing.Size(78, 25);
            this.button1.TabIndex = 176;
            this.button1.Text = "Search";
            this.button1.UseVisualStyleBackColor = true;
            this.button1.Click += new System.EventHandler(this.button1_Click_2);
            // 
            // Key_Word
            // 
            this.Key_Word.Location = new System.Drawing.Point(42, 20);
            this.Key_Word.Name = "Key_Word";
            this.Key_Word.Size = new System.Drawing.Size(127, 22);
            this.Key_Word.TabIndex = 175;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.label9.Location = new System.Drawing.Point(210, 33);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(74, 18);
            this.label9.TabIndex = 184;
            this.label9.Text = "Enter ID:";
            // 
            // button4
            // 
            this.button4.Location = new System.Drawing.Point(400, 51);
            this.button4.Name = "button4";
            this.button4.Size = new System.Drawing.Size(63, 25);
            this.button4.TabIndex = 183;
            this.button4.Text = "Add ID";
            this.button4.UseVisualStyleBackColor = true;
            this.button4.Click += new System.EventHandler(this.button4_Click);
            // 
            // Enter_ID
            // 
            this.Enter_ID.Location = new System.Drawing.Point(213, 54);
            this.Enter_ID.Name = "Enter_ID";
            this.Enter_ID.Size = new System.Drawing.Size(172, 22);
            this.Enter_ID.TabIndex = 182;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(391, 103);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(36, 16);
            this.label7.TabIndex = 181;
            this.label7.Text = "CRC";
            // 
            // Dallas_ID_CRC
            // 
            this.Dallas_ID_CRC.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.Dallas_ID_CRC.Location = new System.Drawing.Point(431, 98);
            this.Dallas_ID_CRC.Name = "Dallas_ID_CRC";
            this.Dallas_ID_CRC.Size = new System.Drawing.Size(32, 22);
            this.Dallas_ID_CRC.TabIndex = 180;
            // 
            // button3
            // 
            this.button3.Location = new System.Drawing.Point(624, 228);
            this.button3.Name = "button3";
            this.button3.Size = new System.Drawing.Size(82, 32);
            this.button3.TabIndex = 179;
            this.button3.Text = "Clear All";
            this.button3.UseVisualStyleBackColor = true;
            this.button3.Click += new System.EventHandler(this.button3_Click);
            // 
            // Inserted_IDs
            // 
            this.Inserted_IDs.BackColor = System.Drawing.Color.SkyBlue;
            this.Inserted_IDs.Location = new System.Drawing.Point(153, 11);
            this.Inserted_IDs.Name = "Inserted_IDs";
            this.Inserted_IDs.ReadOnly = true;
            this.Inserted_IDs.Size = new System.Drawing.Size(51, 22);
            this.Inserted_IDs.TabIndex = 173;
            // 
            // NumberOf_IDs
            // 
            this.NumberOf_IDs.BackColor = System.Drawing.Color.SkyBlue;
            this.NumberOf_IDs.Location = new System.Drawing.Point(542, 240);
            this.NumberOf_IDs.Name = "NumberOf_IDs";
            this.NumberOf_IDs.ReadOnly = true;
            this.NumberOf_IDs.Size = new System.Drawing.Size(61, 22);
            this.NumberOf_IDs.TabIndex = 172;
            // 
            // NumberOf_IDs_lebel
            // 
            this.NumberOf_IDs_lebel.AutoSize = true;
            this.NumberOf_IDs_lebel.Location = new System.Drawing.Point(437, 246);
            this.NumberOf_IDs_lebel.Name = "NumberOf_IDs_lebel";
            this.NumberOf_IDs_lebel.Size = new System.Drawing.Size(99, 16);
            this.NumberOf_IDs_lebel.TabIndex = 171;
            this.NumberOf_IDs_lebel.Text = "Number of ID\'s:";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.MediumBlue;
            this.label6.Location = new System.Drawing.Point(207, 243);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(178, 16);
            this.label6.TabIndex = 170;
            this.label6.Text = "Copy this datd to the Starlink:";
            this.label6.Click += new System.EventHandler(this.label6_Click_2);
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.ForeColor = System.Drawing.Color.MediumBlue;
            this.label5.Location = new System.Drawing.Point(6, 13);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(144, 16);
            this.label5.TabIndex = 169;
            this.label5.Text = "Insert dallas ID\'S Here:";
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.label8.Location = new System.Drawing.Point(210, 188);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(144, 18);
            this.label8.TabIndex = 168;
            this.label8.Text = "Command_Length";
            // 
            // WhiteBlacklist
            // 
            this.WhiteBlacklist.FormattingEnabled = true;
            this.WhiteBlacklist.Items.AddRange(new object[] {
                        "Choose...",
                        "Allowed codes (White List)",
                        "Disallowed codes (Black List)"});
            this.WhiteBlacklist.Location = new System.Drawing.Point(213, 162);
            this.WhiteBlacklist.Name = "WhiteBlacklist";
            this.WhiteBlacklist.Size = new System.Drawing.Size(221, 24);
            this.WhiteBlacklist.TabIndex = 163;
            // 
            // Starlink_Massage
            // 
            this.Starlink_Massage.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Starlink_Massage.EnableAutoDragDrop = true;
            this.Starlink_Massage.Location = new System.Drawing.Point(210, 262);
            this.Starlink_Massage.Name = "Starlink_Massage";
            this.Starlink_Massage.ReadOnly = true;
            this.Starlink_Massage.ScrollBars = System.Windows.Forms.RichTextBoxScrollBars.ForcedBoth;
            this.Starlink_Massage.Size = new System.Drawing.Size(613, 259);
            this.Starlink_Massage.TabIndex = 162;
            this.Starlink_Massage.Text = "";
            this.Starlink_Massage.TextChanged += new System.EventHandler(this.Starlink_Massage_TextChanged);
            // 
            // Prosses
            // 
            this.Prosses.Location = new System.Drawing.Point(734, 228);
            this.Prosses.Name = "Prosses";
            this.Prosses.Size = new System.Drawing.Size(82, 32);
            this.Prosses.TabIndex = 161;
            this.Prosses.Text = "Process";
            this.Prosses.UseVisualStyleBackColor = true;
            this.Prosses.Click += new System.EventHandler(this.Prosses_Click);
            // 
            // Serials_Box
            // 
            this.Serials_Box.BackColor = System.Drawing.Color.WhiteSmoke;
            this.Serials_Box.EnableAutoDragDrop = true;
            this.Serials_Box.Location = new System.Drawing.Point(6, 33);
            this.Serials_Box.Name = "Serials_Box";
            this.Serials_Box.Size = new System.Drawing.Size(198, 489);
            this.Serials_Box.TabIndex = 160;
            this.Serials_Box.Text = "";
            this.Serials_Box.TextChanged += new System.EventHandler(this.Serials_Box_TextChanged);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.label2.Location = new System.Drawing.Point(3, 524);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(259, 15);
            this.label2.TabIndex = 156;
            this.label2.Text = "Powered by (c) VELRADOR Electronic Systems, 2019";
            this.label2.Click += new System.EventHandler(this.label2_Click);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.label4.Location = new System.Drawing.Point(210, 79);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(104, 18);
            this.label4.TabIndex = 149;
            this.label4.Text = "Read Dallas:";
            // 
            // subtitle
            // 
            this.subtitle.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.subtitle.Location = new System.Drawing.Point(643, 53);
            this.subtitle.Name = "subtitle";
            this.subtitle.Size = new System.Drawing.Size(183, 23);
            this.subtitle.TabIndex = 0;
            this.subtitle.Text = "Advanced Telematics";
            // 
            // VELRADOR_Titel_Name
            // 
            this.VELRADOR_Titel_Name.AutoSize = true;
            this.VELRADOR_Titel_Name.Font = new System.Drawing.Font("Microsoft Sans Serif", 33F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.VELRADOR_Titel_Name.Location = new System.Drawing.Point(699, 0);
            this.VELRADOR_Titel_Name.Name = "VELRADOR_Titel_Name";
            this.VELRADOR_Titel_Name.Size = new System.Drawing.Size(124, 52);
            this.VELRADOR_Titel_Name.TabIndex = 148;
            this.VELRADOR_Titel_Name.Text = "VELRADOR";
            // 
            // VELRADOR_LOGO_NAME
            // 
            this.VELRADOR_LOGO_NAME.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.VELRADOR_LOGO_NAME.AutoSize = true;
            this.VELRADOR_LOGO_NAME.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.VELRADOR_LOGO_NAME.Location = new System.Drawing.Point(706, 12);
            this.VELRADOR_LOGO_NAME.Name = "VELRADOR_LOGO_NAME";
            this.VELRADOR_LOGO_NAME.Size = new System.Drawing.Size(0, 46);
            this.VELRADOR_LOGO_NAME.TabIndex = 146;
            // 
            // Logo_turn1
            // 
            this.Logo_turn1.Image = ((System.Drawing.Image)(resources.GetObject("Logo_turn1.Image")));
            this.Logo_turn1.Location = new System.Drawing.Point(647, 3);
            this.Logo_turn1.Name = "Logo_turn1";
            this.Logo_turn1.Size = new System.Drawing.Size(53, 47);
            this.Logo_turn1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Logo_turn1.TabIndex = 142;
            this.Logo_turn1.TabStop = false;
            // 
            // Logo_turn4
            // 
            this.Logo_turn4.Image = ((System.Drawing.Image)(resources.GetObject("Logo_turn4.Image")));
            this.Logo_turn4.Location = new System.Drawing.Point(647, 3);
            this.Logo_turn4.Name = "Logo_turn4";
            this.Logo_turn4.Size = new System.Drawing.Size(53, 47);
            this.Logo_turn4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Logo_turn4.TabIndex = 145;
            this.Logo_turn4.TabStop = false;
            // 
            // Logo_turn3
            // 
            this.Logo_turn3.Image = ((System.Drawing.Image)(resources.GetObject("Logo_turn3.Image")));
            this.Logo_turn3.Location = new System.Drawing.Point(647, 3);
            this.Logo_turn3.Name = "Logo_turn3";
            this.Logo_turn3.Size = new System.Drawing.Size(53, 47);
            this.Logo_turn3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Logo_turn3.TabIndex = 144;
            this.Logo_turn3.TabStop = false;
            // 
            // Logo_turn2
            // 
            this.Logo_turn2.Image = ((System.Drawing.Image)(resources.GetObject("Logo_turn2.Image")));
            this.Logo_turn2.Location = new System.Drawing.Point(647, 3);
            this.Logo_turn2.Name = "Logo_turn2";
            this.Logo_turn2.Size = new System.Drawing.Size(53, 47);
            this.Logo_turn2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.Logo_turn2.TabIndex = 143;
            this.Logo_turn2.TabStop = false;
            // 
            // Dallas_ID
            // 
            this.Dallas_ID.BackColor = System.Drawing.SystemColors.ScrollBar;
            this.Dallas_ID.Location = new System.Drawing.Point(213, 100);
            this.Dallas_ID.Name = "Dallas_ID";
            this.Dallas_ID.ReadOnly = true;
            this.Dallas_ID.Size = new System.Drawing.Size(172, 22);
            this.Dallas_ID.TabIndex = 77;
            this.Dallas_ID.TextChanged += new System.EventHandler(this.Dallas_ID_TextChanged);
            // 
            // ASK_ID_button
            // 
            this.ASK_ID_button.BackColor = System.Drawing.Color.LightGray;
            this.ASK_ID_button.Location = new System.Drawing.Point(469, 98);
            this.ASK_ID_button.Name = "ASK_ID_button";
            this.ASK_ID_button.Size = new System.Drawing.Size(101, 22);
            this.ASK_ID_button.TabIndex = 74;
            this.ASK_ID_button.Text = "Add Dallas ID";
            this.ASK_ID_button.UseVisualStyleBackColor = false;
            this.ASK_ID_button.Click += new System.EventHandler(this.ASK_ID_button_Click);
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.UpdateOrNew);
            this.groupBox2.Controls.Add(this.Command_Length);
            this.groupBox2.Controls.Add(this.label3);
            this.groupBox2.Location = new System.Drawing.Point(210, 126);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(393, 114);
            this.groupBox2.TabIndex = 186;
            this.groupBox2.TabStop = false;
            this.groupBox2.Text = "Settings";
            // 
            // UpdateOrNew
            // 
            this.UpdateOrNew.FormattingEnabled = true;
            this.UpdateOrNew.Items.AddRange(new object[] {
                        "Update existing list",
                        "Create a new list"});
            this.UpdateOrNew.Location = new System.Drawing.Point(244, 36);
            this.UpdateOrNew.Name = "UpdateOrNew";
            this.UpdateOrNew.Size = new System.Drawing.Size(137, 24);
            this.UpdateOrNew.TabIndex = 164;
            // 
            // Command_Length
            // 
            this.Command_Length.FormattingEnabled = true;
            this.Command_Length.Items.AddRange(new object[] {
                        "200 Bytes",
                        "900 Bytes"});
            this.Command_Length.Location = new System.Drawing.Point(6, 84);
            this.Command_Length.Name = "Command_Length";
            this.Command_Length.Size = new System.Drawing.Size(375, 24);
            this.Command_Length.TabIndex = 165;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Font = new System.Drawing.Font("Microsoft Sans Serif", 11.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.label3.Location = new System.Drawing.Point(3, 19);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(111, 18);
            this.label3.TabIndex = 166;
            this.label3.Text = "Code list type";
            // 
            // Testing
            // 
            this.Testing.BackColor = System.Drawing.Color.Gainsboro;
            this.Testing.Controls.Add(this.button5);
            this.Testing.Controls.Add(this.label10);
            this.Testing.Controls.Add(this.label11);
            this.Testing.Controls.Add(this.label12);
            this.Testing.Controls.Add(this.pictureBox2);
            this.Testing.Controls.Add(this.pictureBox3);
            this.Testing.Controls.Add(this.pictureBox4);
            this.Testing.Controls.Add(this.pictureBox5);
            this.Testing.Location = new System.Drawing.Point(4, 22);
            this.Testing.Name = "Testing";
            this.Testing.Padding = new System.Windows.Forms.Padding(3);
            this.Testing.Size = new System.Drawing.Size(829, 546);
            this.Testing.TabIndex = 2;
            this.Testing.Text = "Keyboard Code List";
            this.Testing.Click += new System.EventHandler(this.Testing_Click);
            // 
            // button5
            // 
            this.button5.Font = new System.Drawing.Font("Microsoft Sans Serif", 11F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.button5.Location = new System.Drawing.Point(277, 194);
            this.button5.Name = "button5";
            this.button5.Size = new System.Drawing.Size(165, 109);
            this.button5.TabIndex = 195;
            this.button5.Text = "Open Keyboard Code List";
            this.button5.UseVisualStyleBackColor = true;
            this.button5.Click += new System.EventHandler(this.button5_Click);
            // 
            // label10
            // 
            this.label10.Font = new System.Drawing.Font("Microsoft Sans Serif", 12.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.label10.Location = new System.Drawing.Point(644, 53);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(183, 23);
            this.label10.TabIndex = 188;
            this.label10.Text = "Advanced Telematics";
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Font = new System.Drawing.Font("Microsoft Sans Serif", 33F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.label11.Location = new System.Drawing.Point(700, 0);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(124, 52);
            this.label11.TabIndex = 194;
            this.label11.Text = "VELRADOR";
            // 
            // label12
            // 
            this.label12.Anchor = System.Windows.Forms.AnchorStyles.Left;
            this.label12.AutoSize = true;
            this.label12.Font = new System.Drawing.Font("Microsoft Sans Serif", 30F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.label12.Location = new System.Drawing.Point(707, 8);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(0, 46);
            this.label12.TabIndex = 193;
            // 
            // pictureBox2
            // 
            this.pictureBox2.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox2.Image")));
            this.pictureBox2.Location = new System.Drawing.Point(648, 3);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(53, 47);
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox2.TabIndex = 189;
            this.pictureBox2.TabStop = false;
            // 
            // pictureBox3
            // 
            this.pictureBox3.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox3.Image")));
            this.pictureBox3.Location = new System.Drawing.Point(648, 3);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(53, 47);
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox3.TabIndex = 192;
            this.pictureBox3.TabStop = false;
            // 
            // pictureBox4
            // 
            this.pictureBox4.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox4.Image")));
            this.pictureBox4.Location = new System.Drawing.Point(648, 3);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(53, 47);
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox4.TabIndex = 191;
            this.pictureBox4.TabStop = false;
            // 
            // pictureBox5
            // 
            this.pictureBox5.Image = ((System.Drawing.Image)(resources.GetObject("pictureBox5.Image")));
            this.pictureBox5.Location = new System.Drawing.Point(648, 3);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(53, 47);
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.pictureBox5.TabIndex = 190;
            this.pictureBox5.TabStop = false;
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.Text = "notifyIcon1";
            this.notifyIcon1.Visible = true;
            // 
            // openFileDialog1
            // 
            this.openFileDialog1.FileName = "openFileDialog1";
            this.openFileDialog1.FileOk += new System.ComponentModel.CancelEventHandler(this.openFileDialog1_FileOk);
            // 
            // Form1
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(8F, 16F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.White;
            this.ClientSize = new System.Drawing.Size(987, 618);
            this.Controls.Add(this.splitContainer1);
            this.Controls.Add(this.Progress_Bar);
            this.Controls.Add(this.Status_Strip);
            this.Controls.Add(this.MainMenu);
            this.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((System.Byte)(177)));
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.Fixed3D;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.MaximizeBox = false;
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Dallas IDs To Starlink";
            this.Load += new System.EventHandler(this.On_Load);
            this.MainMenu.ResumeLayout(false);
            this.MainMenu.PerformLayout();
            this.Status_Strip.ResumeLayout(false);
            this.Status_Strip.PerformLayout();
            this.Buttons_Panel.ResumeLayout(false);
            this.Buttons_Panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            this.splitContainer1.Panel1.ResumeLayout(false);
            this.splitContainer1.Panel2.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)(this.splitContainer1)).EndInit();
            this.splitContainer1.ResumeLayout(false);
            this.tabControl1.ResumeLayout(false);
            this.Win_Configurator.ResumeLayout(false);
            this.Win_Configurator.PerformLayout();
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.Logo_turn1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Logo_turn4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Logo_turn3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Logo_turn2)).EndInit();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.Testing.ResumeLayout(false);
            this.Testing.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();
		}

        private void Save_Button_Click(object sender, System.EventArgs e)
        {
            Save_Configuration(false);
        }

        private void Save_As_Button_Click(object sender, System.EventArgs e)
        {
            Save_Configuration(true);
        }

        private void Exit_Button_Click(object sender, System.EventArgs e)
        {
            Application.Exit();
        }

        private void Open_Button_Click(object sender, System.EventArgs e)
        {
            Open_Settings_File();
        }

        private void About_Button_Click(object sender, System.EventArgs e)
        {
            String ErrorInfo = "";
            int MajorNumInApp = 1;
            int MinorNumInApp = 1;
            ErrorInfo += "            " + "Dallas IDs To Starlink Application" + "                       " + "\n";
            ErrorInfo += "                                                                              " + "\n";
            ErrorInfo += "            " + "Major Version Number :  " + MajorNumInApp.ToString("00") + "\n";
            ErrorInfo += "                                                                              " + "\n";
            ErrorInfo += "            " + "Minor Version Number :  " + MinorNumInApp.ToString("00") + "\n";
            ErrorInfo += "                                                                              " + "\n";
            ErrorInfo += "            " + "Powered by (c) VELRADOR Electronic Systems, 2019\t\t\t\t\t" + "\n";
            MessageBox.Show(ErrorInfo, "Dallas IDs To Starlink", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void Connect_Button_Click(object sender, System.EventArgs e)
        {
            if (Com_ID_ComboBox.Items.Count > 0)
            {
                try
                {
                    if (!PortConection.IsOpen)
                    {
                        PortConection.Open();
                    }                 
                    Reset_Communication_Variabels();
                    lblMsg.Text = "";
                    TIME_OUT_COUNTER = 100;
                    SEND_DATA = true;
                    RECIEVE_ANSWER = false;
                    ASKED_VERSION_FOR_UPGRADE = false;
                    COMMUNICATION_STATUS = (int)enCOMMUNICATION_STATUS.STATUS_PRODUCT_NAME;
                    Send_Binary_Data_With_Enet3(null, (byte)enMESSAGE_TYPE.MESSAGE_TYPE_PRODUCT_NAME);
                    Communication_Timer.Start();
                }
                catch (System.Exception)
                {
                    Reset_Communication_Variabels();
                    Communication_Timer.Stop();
                    Disable_Connect_Buttons();
                    Progress_Bar.Visible = false;
                    Progress_Bar.Value = 0;
                    Status_Label.Text = "The unit is disconnected";
                    GetAvailableComPorts();

                    if (VELRADOR_Ports_Cnt > 0)
                    {
                        try
                        {
                            if (!PortConection.IsOpen)
                            {
                                PortConection.Open();
                            }
                            Reset_Communication_Variabels();
                            lblMsg.Text = "";
                            TIME_OUT_COUNTER = 25;
                            SEND_DATA = true;
                            RECIEVE_ANSWER = false;
                            ASKED_VERSION_FOR_UPGRADE = false;
                            COMMUNICATION_STATUS = (int)enCOMMUNICATION_STATUS.STATUS_PRODUCT_NAME;
                            Send_Binary_Data_With_Enet3(null, (byte)enMESSAGE_TYPE.MESSAGE_TYPE_PRODUCT_NAME);
                            Communication_Timer.Start();
                        }
                        catch (System.Exception ex)
                        {
                            MessageBox.Show(ex.Message, "Dallas IDs To Starlink Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                            Reset_Communication_Variabels();
                            Communication_Timer.Stop();
                            Disable_Connect_Buttons();
                            Progress_Bar.Visible = false;
                            Progress_Bar.Value = 0;
                            Status_Label.Text = "The unit is disconnected";
                        }
                    }
                    else
                    {
                        MessageBox.Show("Connect device to Com port", "Dallas IDs To Starlink Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                    }
                }
            }
            else
            {
                GetAvailableComPorts();
                if (VELRADOR_Ports_Cnt > 0)
                {
                    try
                    {
                        if (!PortConection.IsOpen)
                        {
                            PortConection.Open();
                        }
                        Reset_Communication_Variabels();
                        lblMsg.Text = "";
                        TIME_OUT_COUNTER = 25;
                        SEND_DATA = true;
                        RECIEVE_ANSWER = false;
                        ASKED_VERSION_FOR_UPGRADE = false;
                        COMMUNICATION_STATUS = (int)enCOMMUNICATION_STATUS.STATUS_PRODUCT_NAME;
                        Send_Binary_Data_With_Enet3(null, (byte)enMESSAGE_TYPE.MESSAGE_TYPE_PRODUCT_NAME);
                        Communication_Timer.Start();
                    }
                    catch (System.Exception ex)
                    {
                        MessageBox.Show(ex.Message, "Dallas IDs To Starlink Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        Reset_Communication_Variabels();
                        Communication_Timer.Stop();
                        Disable_Connect_Buttons();
                        Progress_Bar.Visible = false;
                        Progress_Bar.Value = 0;
                        Status_Label.Text = "The unit is disconnected";
                    }
                }
                else
                {
                    MessageBox.Show("Connect device to Com port", "Dallas IDs To Starlink Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void Disconnect_Button_Click(object sender, System.EventArgs e)
        {
            try
            {
                if (PortConection.IsOpen == true)
                {
                    PortConection.Close();
                }             
                Communication_Timer.Stop();
                Disable_Connect_Buttons();
                Reset_Communication_Variabels();
                Progress_Bar.Visible = false;
                Progress_Bar.Value = 0;
                Status_Label.Text = "The unit is disconnected";
                Version_Status_Label.Text = "";
                RECIEVE_HARDWARE_VERSION_NUMBER = "";
                RECIEVE_SOFTWARE_VERSION_NUMBER = "";
                RECIEVE_PRODUCT_NAME = "";
                Turn_Logo(1);
            }
            catch (System.Exception ex)
            {
                MessageBox.Show(ex.Message, "Dallas IDs To Starlink Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                Communication_Timer.Stop();
                Disable_Connect_Buttons();
                Reset_Communication_Variabels();
                Progress_Bar.Visible = false;
                Progress_Bar.Value = 0;
                Status_Label.Text = "The unit is disconnected";
            }
        }

        private void Load_Params_Button_Click(object sender, System.EventArgs e)
        {
            Reset_Communication_Variabels();
            lblMsg.Text = "";
            TIME_OUT_COUNTER = 100;
            SEND_DATA = true;
            RECIEVE_ANSWER = false;
            ASKED_VERSION_FOR_UPGRADE = false;
            COMMUNICATION_STATUS = ((int)enCOMMUNICATION_STATUS.STATUS_GET_PARAM);
            Send_Binary_Data_With_Enet3(null, (byte)enMESSAGE_TYPE.MESSAGE_TYPE_GET_PARAM);        
        }

        private void Reset_Micro_Button_Click(object sender, System.EventArgs e)
        {
            Reset_Communication_Variabels();
            lblMsg.Text = "";
            TIME_OUT_COUNTER = 100;
            SEND_DATA = true;
            RECIEVE_ANSWER = false;
            ASKED_VERSION_FOR_UPGRADE = false;
            COMMUNICATION_STATUS = ((int)enCOMMUNICATION_STATUS.STATUS_RESET_DEVICE);
            Send_Binary_Data_With_Enet3(null, (byte)enMESSAGE_TYPE.MESSAGE_TYPE_RESET_DEVICE);
        }

        private void Clear_Recieve_Data_Array()
        {
            if (VERSION_UPGRADE_DATA_ARRAY != null)
            {
                Array.Clear(VERSION_UPGRADE_DATA_ARRAY, 0, VERSION_UPGRADE_DATA_ARRAY.Length);
            }
            else
            {
                VERSION_UPGRADE_DATA_ARRAY = new byte[PortConection.ReadBufferSize];
            }
            VERSION_UPGRADE_DATA_ARRAY_POSITION = 0;
            TOTAL_BYTES_SEND_COUNTER = 0;
        }
     
        private byte[] Get_Message_Type_Buffer()
        {
            Int32 counter;
            Byte[] Data_To_Return;
            counter = 0;
            while (counter < VERSION_UPGRADE_DATA_ARRAY_POSITION)
            {
                if (((VERSION_UPGRADE_DATA_ARRAY[counter] == ((int)'{')) && ((VERSION_UPGRADE_DATA_ARRAY[counter + 3] == ((int)'}')))))
                {
                    Data_To_Return = new byte[4];
                    Data_To_Return[0] = VERSION_UPGRADE_DATA_ARRAY[counter];
                    Data_To_Return[1] = VERSION_UPGRADE_DATA_ARRAY[counter + 1];
                    Data_To_Return[2] = VERSION_UPGRADE_DATA_ARRAY[counter + 2];
                    Data_To_Return[3] = VERSION_UPGRADE_DATA_ARRAY[counter + 3];
                    Clear_Recieve_Data_Array();
                    return Data_To_Return;
                }
                counter += 1;
            }
            return null;
        }

        private void Reset_Communication_Variabels()
        {
            TOTAL_BYTES_SEND_COUNTER = 0;                       // Used to show how many bytes were actually transmitted during this send process
            TIME_OUT_COUNTER = 0;                               // Used for communication timeout, in case of no response from unit
            TOTAL_SEND_RETRIES = 0;                               // Used for after a certain retries the Timeout will stop
            COMMUNICATION_STATUS = 0;                           // Used to state in which stage of communication we are
            SEND_DATA = false;
            RECIEVE_ANSWER = false;                             // Used to see that we recieved data while waiting for another event
            ASKED_VERSION_FOR_UPGRADE = false;                  // Used to show that we are waiting for data from Version upgrade command
        }

        private void Enable_Connect_Buttons()
        {
            Com_ID_ComboBox.Enabled = false;
            Connect_Button.Enabled = false;
            Disconnect_Button.Enabled = true;
        }

        private void Disable_Connect_Buttons()
        {
            Com_ID_ComboBox.Enabled = true;
            Connect_Button.Enabled = true;
            Disconnect_Button.Enabled = false;
            btnBurnInfo.Enabled = false;
        }

        private void Disable_Connect_Buttons_Diagnostics()
        {
            Com_ID_ComboBox.Enabled = true;
            Connect_Button.Enabled = false;
            Disconnect_Button.Enabled = true;
            btnBurnInfo.Enabled = false;
        }

        private void DO_Start_Burn_Operations()
        {
            btnBurnInfo.Enabled = false;
            Progress_Bar.Visible = true;
            Progress_Bar.Value = 0;
            Disable_Connect_Buttons();
            Connect_Button.Enabled = false;
            Com_ID_ComboBox.Enabled = false;
        }

        private void DO_End_Burn_Operations()
        {
            Progress_Bar.Visible = false;
            Progress_Bar.Value = 0;
            Enable_Connect_Buttons();
        }

        SByte FindVelradorPort(String name)
        {
            Int32 phaze = 0;
            Int32 com_phaze = 0;
            SByte counter;
            VELRADOR_COM_NUM = "";
            counter = 0;
            while (counter < name.Length)
            {

                if (phaze < 3)
                {
                    phaze = 1;
                    if (name[counter] == 'E')
                    {
                        phaze = 2;
                        if (name[counter + 1] == 'R')
                        {
                            phaze = 3;
                            if (name[counter + 2] == 'M')
                            {
                                phaze = 4;
                            }
                        }
                    }
                }

                if (com_phaze < 3)
                {
                    com_phaze = 1;
                    if (name[counter] == 'C')
                    {
                        com_phaze = 2;
                        if (name[counter + 1] == 'O')
                        {
                            com_phaze = 3;
                            if (name[counter + 2] == 'M')
                            {
                                bool Not_A_Digit = false;
                                VELRADOR_COM_NUM = "COM";
                                for (int i = counter + 3; name[i] >= '0'; )
                                {
                                    com_phaze += 1;
                                    i += 1;
                                    if (name[i] > '9')
                                    {
                                        Not_A_Digit = true;
                                        break;
                                    }
                                    VELRADOR_COM_NUM += name[com_phaze + counter - 1];
                                }
                                if (!Not_A_Digit)
                                {
                                    com_phaze += 1;
                                }
                            }
                        }
                    }

                }
                counter += 1;
            }
            if (com_phaze > 2)
            {
                return 1;
            }
            return 0;
        }

        private void GetAvailableComPorts()
        {
            ManagementObjectSearcher mos = new ManagementObjectSearcher("SELECT * FROM Win32_PnPEntity WHERE Caption like 'VELRADOR Virtual Serial Port (COM%'");
            ManagementObjectCollection moc = mos.Get();           
            Com_ID_ComboBox.Items.Clear();
            String[] comPortNames = SerialPort.GetPortNames();
            for (int i = 0; i < comPortNames.Length; i++)
            {
                Com_ID_ComboBox.Items.Add(comPortNames[i]);
            }            
            Int32 ComPorts = comPortNames.Length;
            if (ComPorts > 0)
            {
                Com_ID_ComboBox.SelectedIndex = ComPorts - 1;
                PortConection.PortName = Com_ID_ComboBox.Text;
            }
            foreach (ManagementObject mo in moc)
            {
                String st = "" + mo["name"].ToString();  
                if (FindVelradorPort(st) != 0)
                {
                    try
                    {
                        PortConection.PortName = VELRADOR_COM_NUM;
                        if (!PortConection.IsOpen)
                        {
                            PortConection.Open();
                        }
                        Thread.Sleep(500);
                        PortConection.Close();
                        Com_ID_ComboBox.Items.Remove(VELRADOR_COM_NUM);
                        Com_ID_ComboBox.Items.Add(VELRADOR_COM_NUM);
                    }
                    catch (Exception)
                    {
                    }
                }
            }
            moc.Dispose();
            mos.Dispose();
            Int32 NumOfPorts = Com_ID_ComboBox.Items.Count;
            VELRADOR_Ports_Cnt = NumOfPorts;
            if (NumOfPorts > 0)
            {
                Com_ID_ComboBox.SelectedIndex = Com_ID_ComboBox.Items.Count - 1;
                PortConection.PortName = Com_ID_ComboBox.Text;
            }
            else
            {
                if (Skip_Not_Having_ComPort_Massage != 0)
                {
                    Skip_Not_Having_ComPort_Massage = 0;
                    MessageBox.Show("Dallas device not conected to port", "Dallas IDs To Starlink Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private bool Init_GUI()
        {
            new IniFile.APPLICATION_SETTINGS_INI();
            return true;
        }

        private void On_Load(object sender, System.EventArgs e)
        {            
            Skip_Not_Having_ComPort_Massage = 1;
            GetAvailableComPorts();
            timer1.Start();
            int MinorNumInApp = 1;
            int MajorNumInApp = 1;
            this.Text += " v" + MajorNumInApp + "."+ MinorNumInApp;
            WhiteBlacklist.SelectedIndex = 1;
            UpdateOrNew.SelectedIndex = 1;
            Command_Length.SelectedIndex = 0;
        }

        private void Save_Configuration (bool SaveAs)
        {
            bool Save_Data_OK = true;
            try
            {
                if (Validate_Gui_Data() == Save_Data_OK)
                {
                    IniFile.USER_SETTINGS ini = new IniFile.USER_SETTINGS(CONFIGURATION_AND_COMMANDS_FILE_NAME);
                    ini.Write_INT_Parameter_To_Ini("General", "Hide Show Text Box", 1);
                    ini.Write_INT_Parameter_To_Ini("General", "Switch_Logo", 1);
                }
            }

            catch (System.Exception ex)
            {                
                MessageBox.Show(ex.Message, "Error In File Saving", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Open_Settings_File()
        {            
            try
            {
                IniFile.USER_SETTINGS ini = new IniFile.USER_SETTINGS(CONFIGURATION_AND_COMMANDS_FILE_NAME);
                const Int32 EntireComboBox = -1;
                string Current_Configuration_Name;
                Int32 mainCounter;
                Current_Configuration_Name = "";
                mainCounter = 0;
                Check_if_need_editional_TextBox = ((byte)((ini.Get_Parameter_As_BOOL("General", "Hide Show Text Box")) ? 1 : 0));
                Check_Whitch_Logo_To_Display = ((byte)((ini.Get_Parameter_As_BOOL("General", "Switch_Logo")) ? 1 : 0));
                
            }

            catch (System.Exception)
            {
                MessageBox.Show("Error Loading INI File, The Application Can't Load The Settings", "Please Create INI File", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void Set_Combo_Value(ComboBox Combo, Int32 Selected_Index, String Text)
        {
            if ((Selected_Index >= 0) && (Selected_Index < Combo.Items.Count))
            {
                Combo.SelectedIndex = Selected_Index;
            }
            else
            {
                Combo.SelectedIndex = -1;
                Combo.DropDownStyle = ComboBoxStyle.DropDown;
                Combo.Text = Text;
            }
        }

        private byte Dal_AddToCRC2(byte CRC, byte v)
        {
            byte counter = 8;
            do
            {
                if (((CRC ^ v) & 1) != 0)
                {
                    CRC = (byte)(((CRC >> 1) ^ 140));
                }
                else
                {
                    CRC = (byte)(CRC >> 1);
                }
                v = (byte)(v >> 1);
                counter -= 1;
            } while (!(0 == counter));
            return CRC;
        }

        private Int32 Convert_String_To_Int(String Value)
        {
            Int32 RetVal;
            if (((Value != null) && (Value != "")))
            {
                try
                {
                    RetVal = Int16.Parse(Value);
                }
                catch (System.Exception)
                {
                    RetVal = 0;
                }
            }
            else
            {
                RetVal = 0;
            }
            return RetVal;
        }

        private Int32 Convert_String_To_Long(String Value)
        {
            Int32 RetVal;
            if (((Value != null) && (Value != "")))
            {
                try
                {
                    RetVal = System.Convert.ToInt32(Value);
                }
                catch (System.Exception)
                {
                    RetVal = 0;
                }
            }
            else
            {
                RetVal = 0;
            }
            return RetVal;
        }

        private Int32 Convert_String_To_Volts(String Value)
        {
            Int32 RetVal;
            if ((Value != null) && (Value != ""))
            {
                try
                {
                    double temp = Convert.ToDouble(Value);
                    RetVal = Convert.ToInt16(temp * 1000.0);
                }
                catch (System.Exception)
                {
                    RetVal = 0;
                }
            }
            else
            {
                RetVal = 0;
            }
            return RetVal;
        }

        private void Send_Binary_Data_With_Enet3(List<byte> Data_To_Send, byte MessageType)
        {
            byte[] Temp_Buffer = null;            
            TOTAL_BYTES_SEND_COUNTER = 0;
            if ((Data_To_Send != null) && (MessageType >= (byte)enMESSAGE_TYPE.MESSAGE_TYPE_INIT_DATA))
            {
                //Packet Start + Message Type + Storage Number + Number of Packet + Bytes of Data + Checksum + Packet End 
                Temp_Buffer = new byte[((Data_To_Send.Count + 11))];
                //Packet Start
                Temp_Buffer[TOTAL_BYTES_SEND_COUNTER] = PACKET_STARTED_CODE;
                TOTAL_BYTES_SEND_COUNTER += 1;
                //Message Type
                Insert_Enet3_Byte_Into_Array(ref Temp_Buffer, ref TOTAL_BYTES_SEND_COUNTER, MessageType);
                //Create ENET3 Packet
                byte CS = MessageType;
                for (Int32 counter = 0; (counter < Data_To_Send.Count); counter += 1)
                {
                    Insert_Enet3_Byte_Into_Array(ref Temp_Buffer, ref TOTAL_BYTES_SEND_COUNTER, Data_To_Send[counter]);
                    //Calculate Checksum
                    CS += Data_To_Send[counter];
                }
                //Send Checksum
                Insert_Enet3_Byte_Into_Array(ref Temp_Buffer, ref TOTAL_BYTES_SEND_COUNTER, CS);
                Temp_Buffer[TOTAL_BYTES_SEND_COUNTER] = PACKET_FINISHED_CODE;
                TOTAL_BYTES_SEND_COUNTER += 1;
            }
            else
            {                
                //Packet Start + Message Type + Checksum + Packet End
                Temp_Buffer = new byte[10];
                //Packet Start
                Temp_Buffer[0] = PACKET_STARTED_CODE;
                TOTAL_BYTES_SEND_COUNTER += 1;
                //Message Type
                Insert_Enet3_Byte_Into_Array(ref Temp_Buffer, ref TOTAL_BYTES_SEND_COUNTER, MessageType);
                //Checksum
                Insert_Enet3_Byte_Into_Array(ref Temp_Buffer, ref TOTAL_BYTES_SEND_COUNTER, MessageType);
                Temp_Buffer[TOTAL_BYTES_SEND_COUNTER] = PACKET_FINISHED_CODE;
                TOTAL_BYTES_SEND_COUNTER += 1;
            }
            try
            {
                PortConection.BaseStream.Write(Temp_Buffer, 0, TOTAL_BYTES_SEND_COUNTER);
            }
            catch (System.Exception)
            {
            }
        }

        private void Insert_Enet3_Byte_Into_Array(ref byte[] DataArray, ref Int32 Array_Pointer, byte Data_Byte)
        {
            if ((Array_Pointer < DataArray.Length))
            {
                if ((Data_Byte == PACKET_EVENT_CODE))
                {
                    DataArray[Array_Pointer] = PACKET_EVENT_CODE;
                    Array_Pointer += 1;
                    DataArray[Array_Pointer] = PACKET_EVENT_CODE;
                    Array_Pointer += 1;
                }
                else if ((Data_Byte == PACKET_STARTED_CODE))
                {
                    DataArray[Array_Pointer] = PACKET_EVENT_CODE;
                    Array_Pointer += 1;
                    DataArray[Array_Pointer] = 1;
                    Array_Pointer += 1;
                }
                else if ((Data_Byte == PACKET_FINISHED_CODE))
                {
                    DataArray[Array_Pointer] = PACKET_EVENT_CODE;
                    Array_Pointer += 1;
                    DataArray[Array_Pointer] = 2;
                    Array_Pointer += 1;
                }
                else
                {
                    DataArray[Array_Pointer] = Data_Byte;
                    Array_Pointer += 1;
                }
            }
        }

        private unsafe bool Check_Dallas_Is_Connected(byte* DataArray, Int32 DataLength)
        {
            if ((*DataArray == 0xCC))
            {
                RECIEVE_ANSWER = true;
                MessageBox.Show("Please attach any type of Dallas AND Press Read MEM", "Dallas is not attached", MessageBoxButtons.OK, MessageBoxIcon.Information);
                return false;
            }
            if ((DataLength > 1))
            {
                return true;
            }
            RECIEVE_ANSWER = true;
            MessageBox.Show("Other device is conected to this port, choose the right port", "Device is not connected", MessageBoxButtons.OK, MessageBoxIcon.Error);
            return false;
        }

        public void On_Data_Recieved(Object sender, SerialDataReceivedEventArgs e)
        {
            BeginInvoke(new VoidDeleg(ProcessRcvd));
        }

        private unsafe void ProcessRcvd()
        {
            // Runs after the port's event, so Disconnect may have closed the port by now.
            if (!PortConection.IsOpen)
            {
                return;
            }
            if (VERSION_UPGRADE_DATA_ARRAY == null)
            {
                Clear_Recieve_Data_Array();
            }
            // An answer can arrive in pieces, so each piece is added after the last.
            Int32 Bytes_To_Read = Math.Min(PortConection.BytesToRead, VERSION_UPGRADE_DATA_ARRAY.Length - VERSION_UPGRADE_DATA_ARRAY_POSITION);
            if (Bytes_To_Read > 0)
            {
                VERSION_UPGRADE_DATA_ARRAY_POSITION += PortConection.Read(VERSION_UPGRADE_DATA_ARRAY, VERSION_UPGRADE_DATA_ARRAY_POSITION, Bytes_To_Read);
            }
            Int32 Start = Array.IndexOf(VERSION_UPGRADE_DATA_ARRAY, PACKET_STARTED_CODE, 0, VERSION_UPGRADE_DATA_ARRAY_POSITION);
            Int32 End = (Start < 0) ? -1 : Array.IndexOf(VERSION_UPGRADE_DATA_ARRAY, PACKET_FINISHED_CODE, Start, VERSION_UPGRADE_DATA_ARRAY_POSITION - Start);
            if (End < 0)
            {
                return;
            }
            List<byte> Payload = new List<byte>();
            for (Int32 counter = Start + 1; counter < End; counter += 1)
            {
                byte Data_Byte = VERSION_UPGRADE_DATA_ARRAY[counter];
                if ((Data_Byte == PACKET_EVENT_CODE) && (counter + 1 < End))
                {
                    counter += 1;
                    Data_Byte = VERSION_UPGRADE_DATA_ARRAY[counter];
                    Data_Byte = (Data_Byte == 1) ? PACKET_STARTED_CODE : ((Data_Byte == 2) ? PACKET_FINISHED_CODE : PACKET_EVENT_CODE);
                }
                Payload.Add(Data_Byte);
            }
            Clear_Recieve_Data_Array();
            byte[] Data = Payload.ToArray();
            if (GotNCK(Data, Data.Length))
            {
                NackFlag = true;
                return;
            }
            if ((COMMUNICATION_STATUS == (int)enCOMMUNICATION_STATUS.STATUS_PRODUCT_NAME) || (COMMUNICATION_STATUS == (int)enCOMMUNICATION_STATUS.STATUS_SAVE_CONFIG))
            {
                fixed (byte* Data_Pointer = Data)
                {
                    if (Check_Dallas_Is_Connected(Data_Pointer, Data.Length))
                    {
                        RECIEVE_ANSWER = Process_ACK_ID(Data, Data.Length);
                    }
                }
            }
        }

        private void NotAllowed(string msg)
        {
            Reset_Communication_Variabels();
            Status_Label.Text = msg;
            MessageBox.Show(msg, "Generic Dallas", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void Send_ACK_Or_NCK(bool What_To_Send)
        {
            byte[] ACK_OR_NCK = new byte[5];
            if (What_To_Send == true)//<FF><FF><FF>
            {
                ACK_OR_NCK[0] = PACKET_STARTED_CODE;
                ACK_OR_NCK[1] = 0xFF;
                ACK_OR_NCK[2] = 0xFF;
                ACK_OR_NCK[3] = 0xFF;
                ACK_OR_NCK[4] = PACKET_FINISHED_CODE;
            }
            else//<FF><00><00>
            {               
                ACK_OR_NCK[0] = PACKET_STARTED_CODE;
                ACK_OR_NCK[1] = 0xFF;
                ACK_OR_NCK[2] = 0;
                ACK_OR_NCK[3] = 0;
                ACK_OR_NCK[4] = PACKET_FINISHED_CODE;
            }
            try
            {
                TOTAL_BYTES_SEND_COUNTER = 5;
                PortConection.BaseStream.Write(ACK_OR_NCK, 0, 5);
            }
            catch (System.Exception)
            {
            }
        }

        private unsafe byte[] Get_Array_As_Pointer(byte* DataArray, Int32 DataLength)
        {
            Int32 counter;
            byte[] Temp_Buffer = new byte[DataLength];
            for (counter = 0; (counter < DataLength); counter += 1)
            {
                Temp_Buffer[counter] = DataArray[counter];
            }
            return Temp_Buffer;
        }

        //Packet Started = <
        //Packet End = >
        //If data has '<' --> Replace with <0x10><0x01>   
        //If data has '>' --> Replace with <0x10><0x02>   
        //If data has '0x10' --> Replace with <0x10><0x10>            
        //If data=<0xFF><0xFF> That means ACK   
        //If data=<0xFF><0x00> That means NCK    

        private bool GotNCK(byte[] Data, Int32 DataLength)
        {
            if ((DataLength < 2))
            {
                return false;
            }
            if (((Data[0] == 255) && (Data[1] == 0)))
            {
                return true;
            }
            return false;
        }

        private void Turn_Logo(int Num)
        {
            if (Num == 1)
            {
                Logo_turn1.Show();
                Logo_turn2.Hide();
                Logo_turn3.Hide();
                Logo_turn4.Hide();
            }
            else if (Num == 2)
            {
                Logo_turn1.Hide();
                Logo_turn2.Show();
                Logo_turn3.Hide();
                Logo_turn4.Hide();
            }
            else if (Num == 3)
            {
                Logo_turn1.Hide();
                Logo_turn2.Hide();
                Logo_turn3.Show();
                Logo_turn4.Hide();
            }
            else if (Num == 4)
            {
                Logo_turn1.Hide();
                Logo_turn2.Hide();
                Logo_turn3.Hide();
                Logo_turn4.Show();
            }
        }

        private void VELRADOR_Logo_Turning (int Whith_Parm)
        {
            int Gal_Num = Timer_For_Rolling_logo;
            int Timer_4 = Gal_Num / 4;
            int Timer_3, Timer_2, Timer_1 = Gal_Num - Timer_4;

            if ((Whith_Parm > Timer_1) && (Whith_Parm < Gal_Num))
            {
                Turn_Logo(1);
            }
            else
            {
                Timer_2 = Gal_Num - (Timer_4 * 2);
                if ((Whith_Parm > Timer_2) && (Whith_Parm < Timer_1))
                {
                    Turn_Logo(2);
                }
                else
                {
                    Timer_3 = Gal_Num - (Timer_4 * 3);
                    if ((Whith_Parm > Timer_3) && (Whith_Parm < Timer_2))
                    {
                        Turn_Logo(3);
                    }
                    else if ((Whith_Parm > 0) && (Whith_Parm < Timer_3))
                    {
                        Turn_Logo(4);
                    }
                }
            }
        }

        private bool Process_Recieved_Graph_Parameters(byte[] Data, Int32 DataLength)
        {
            return false;
        }

        private bool Process_Recieved_Diagnostics_Parameters(byte[] Data, Int32 DataLength)
        {
            return false;
        }

        private bool Check_If_Data_Saved_Equel_Send(byte[] Data, Int32 DataLength)
        {
            int Current_Location;
            string Data_Written = "";
            for (Current_Location = 1; (Current_Location < 31); Current_Location += 1)
            {
                Data_Written += Data[Current_Location].ToString("X2");
            }
            if (Data_Written == Temp_Read_Mem)
                return true;
            else
                return false;
        }

        private bool Process_ACK_Write_to_Dallas(byte[] Data, Int32 DataLength)
        {
            byte Recieved_ACK = Data[0];
            if (Recieved_ACK == 0xFF)
            {
                DateTime currentTime = DateTime.Now;
                String CurrDir = Path.GetDirectoryName(System.Reflection.Assembly.GetEntryAssembly().Location);
                String d = currentTime.ToString("d");
                String t = currentTime.ToString("T");
                int day = currentTime.Day;
                int month = currentTime.Month;
                int year = currentTime.Year;
                string txtLogYear = "Dallas_Data_Log_" + year.ToString("0000");
                string txtLogMonth = txtLogYear + "-" + month.ToString("00");
                string txtLogDay = txtLogMonth + "-" + day.ToString("00");
                string txtLog = txtLogDay + ".txt";
                StreamWriter sw = new StreamWriter(txtLog, true);
                sw.Close();
                return true;
            }
            else if (Recieved_ACK == 0xCC)
            {
                Reset_Communication_Variabels();
                MessageBox.Show("Not Saved!", "NOT READ/WRITE DALLAS!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
            else
            {
                Reset_Communication_Variabels();
                MessageBox.Show("Not Saved!", "NO DATA!", MessageBoxButtons.OK, MessageBoxIcon.Warning);
                return false;
            }
        }

        private bool Check_Data(byte[] Data, Int32 DataLength)
        {
            byte data4;
            if (DataLength > 11)
            {
                if ((Data[2] == 0x02) && Data[3] == PACKET_EVENT_CODE)
                {
                    int Current_Location;              
                    string Dallas_ID_CREATIOM_NUM;
                    if ((data4 = Data[4]) == 44 || Data[18] == 44)
                    {
                        Dallas_ID_CREATIOM_NUM = "";
                        Current_Location = (data4 == 44) ? 5 : 4;
                        if (Data[Current_Location] == 70)
                        {
                            return false;
                        }
                        for (; (Current_Location < 18); Current_Location += 1)
                        {
                            char c = Convert.ToChar(Data[Current_Location]);
                            Dallas_ID_CREATIOM_NUM += c;
                        }
                        if (Data[4] == 44)
                        {
                            char c = Convert.ToChar(Data[Current_Location]);
                            Dallas_ID_CREATIOM_NUM += c;
                            Current_Location += 1;
                        }
                        if (Temp_Dallas_form_starlink != Dallas_ID_CREATIOM_NUM)
                        {
                            Dallas_ID_CRC.Text = "0";
                            Dallas_ID.Text = Dallas_ID_CREATIOM_NUM;
                            Temp_Dallas_form_starlink = Dallas_ID_CREATIOM_NUM;
                            Serials_Box.SelectedText = ("\n" + Dallas_ID.Text);
                        }
                        if (DataLength > 20)
                        {
                            Current_Location += 1;
                            Dallas_ID_CREATIOM_NUM = "";
                            for (; (Current_Location < 33); Current_Location += 1)
                            {
                                char c = Convert.ToChar(Data[Current_Location]);
                                Dallas_ID_CREATIOM_NUM += c;
                            }
                        }
                        if (Temp_Dallas_form_starlink != Dallas_ID_CREATIOM_NUM)
                        {
                            Dallas_ID_CRC.Text = "0";
                            Dallas_ID.Text = Dallas_ID_CREATIOM_NUM;
                            Temp_Dallas_form_starlink = Dallas_ID_CREATIOM_NUM;
                            Serials_Box.SelectedText = ("\n" + Dallas_ID.Text);
                        }
                    }
                }
            }        
            return false;
        }

        private bool Process_ACK_ID(byte[] Data, Int32 DataLength)
        {
            int Current_Location;
            byte Data_0_ACK = Data[0];
            HardwareMajorInt = Data[0];
            byte Data_1_ACK2 = Data[1];
            HardwareMinorInt = Data[1];
            dallas_id = "";
            RECIEVE_HARDWARE_VERSION_NUMBER = "Hardware Ver: " + Data_0_ACK.ToString() + "." + Data_1_ACK2.ToString("00");
            byte Data_3_ACK = Data[3];
            byte Data_2_ACK = Data[2];
            RECIEVE_SOFTWARE_VERSION_NUMBER = "Software Ver: " + Data_2_ACK.ToString() + "." + Data_3_ACK.ToString("00");           
            for (Current_Location = 5; (Current_Location < 12); Current_Location += 1)
            {
                if ((Current_Location == 5))
                {
                    dallas_id += Data[12].ToString("X2");
                }
                else
                {
                    dallas_id += Data[Current_Location].ToString("X2");
                }
            }
            Dallas_ID_CRC.Text = Data[5].ToString("X2");
            Dallas_ID.Text = dallas_id;
            Serials_Box.SelectedText = ("\n" + Dallas_ID.Text);
            if (DataLength > 3)
            {
                if ((Data[2] == 1))
                {
                    return true;
                }
            }            
            return false;
        }

        private bool Process_Recieved_Parameters_Data(byte[] Data, Int32 DataLength)
        {
            if ((DataLength > 3))
            {
                if ((Data[2] == ((int)(enMESSAGE_TYPE.MESSAGE_TYPE_GET_PARAM))))
                {
                    return true;
                }
            }

            return false;
        }

        private string Get_Dallas_Type(byte FamilyCode)
        {
            string TypeTemp;
            switch (FamilyCode)
            {
                case 0x01:
                    {
                        TypeTemp = "Dallas Family IS: " + "1990A - ID only";
                        break;
                    }
                case 0x06:
                    {
                        TypeTemp = "Dallas Family IS: " + "1993L 1k bit (128 byte Read/Write)";
                        break;
                    }
                case 0x08:
                    {
                        TypeTemp = "Dallas Family IS: " + "1992L 256 bit (32 byte Read/Write)";
                        break;
                    }
                case 0x0A:
                    {
                        TypeTemp = "Dallas Family IS: " + "1995L 16k bit (2k byte Read/Write)";
                        break;
                    }
                case 0x0C:
                    {
                        TypeTemp = "Dallas Family IS: " + "1996L 64k bit (8k byte Read/Write)";
                        break;
                    }
                case 0x10:
                    {
                        TypeTemp = "Dallas Family IS: " + "1920 Temperature sensor";
                        break;
                    }
                case 0x14:
                    {
                        TypeTemp = "Dallas Family IS: " + "1971 256 bit (32 byte Write once)";
                        break;
                    }
                case 0x21:
                    {
                        TypeTemp = "Dallas Family IS: " + "1921G Temperature sensor";
                        break;
                    }
                case 0x22:
                    {
                        TypeTemp = "Dallas Family IS: " + "1822 Temperature sensor";
                        break;
                    }
                case 0x23:
                    {
                        TypeTemp = "Dallas Family IS: " + "1973 4k bit (512 byte Write once)";
                        break;
                    }
                case 0x28:
                    {
                        TypeTemp = "Dallas Family IS: " + "18B20 programmable resolution digital thermometer";
                        break;
                    }
                case 45:
                    {
                        TypeTemp = "Dallas Family IS: " + "1971 256 bit (32 byte Write once)";
                        break;
                    }
                default:
                    {
                        TypeTemp = "Dallas family code is unknown";
                        break;
                    }
            }
            return TypeTemp;
        }

        public void On_Comm_Tick(Object sender, System.EventArgs e)
        {
            if (SEND_DATA == true && RECIEVE_ANSWER == false)
            {
                TIME_OUT_COUNTER -= 1;
                Status_Label.Text = "Waiting for answer from unit" + ", Retry number " + TOTAL_SEND_RETRIES;
                if (TIME_OUT_COUNTER == 0)
                {
                    if (TOTAL_SEND_RETRIES < 3)
                    {
                        TOTAL_SEND_RETRIES += 1;
                        TIME_OUT_COUNTER = 100;
                        SEND_DATA = true;
                        RECIEVE_ANSWER = false;
                        if (COMMUNICATION_STATUS == ((int)enCOMMUNICATION_STATUS.STATUS_READ_MEM))
                        {
                            Send_Binary_Data_With_Enet3(null, ((byte)(enMESSAGE_TYPE.MESSAGE_TYPE_READ_MEM)));
                        }

                        else if (COMMUNICATION_STATUS == ((int)(enCOMMUNICATION_STATUS.STATUS_PRODUCT_NAME)))
                        {
                            Send_Binary_Data_With_Enet3(null, ((byte)(enMESSAGE_TYPE.MESSAGE_TYPE_PRODUCT_NAME)));
                        }
                    }
                    else
                    {
                        if (COMMUNICATION_STATUS == (int)enCOMMUNICATION_STATUS.STATUS_PRODUCT_NAME)
                        {
                            try
                            {
                                if (PortConection.IsOpen == true)
                                {
                                    PortConection.Close();
                                }
                                VELRADOR_Ports_Cnt -= 1;
                                if (VELRADOR_Ports_Cnt > 0)
                                {
                                    if (PortConection.IsOpen == true)
                                    {
                                        PortConection.Close();
                                    }
                                    Com_ID_ComboBox.SelectedIndex = VELRADOR_Ports_Cnt - 1;
                                    PortConection.PortName = Com_ID_ComboBox.Text;
                                    try
                                    {
                                        if (!PortConection.IsOpen)
                                        {
                                            PortConection.Open();
                                        }
                                        Reset_Communication_Variabels();
                                        lblMsg.Text = "";
                                        TIME_OUT_COUNTER = 25;
                                        SEND_DATA = true;
                                        RECIEVE_ANSWER = false;
                                        ASKED_VERSION_FOR_UPGRADE = false;
                                        COMMUNICATION_STATUS = (int)enCOMMUNICATION_STATUS.STATUS_PRODUCT_NAME;
                                        Send_Binary_Data_With_Enet3(null, (byte)enMESSAGE_TYPE.MESSAGE_TYPE_PRODUCT_NAME);
                                        Communication_Timer.Start();
                                    }
                                    catch (System.Exception)
                                    {
                                        Disconnect_Button_Click(null, null);
                                        Status_Label.Text = "Communication error please check connection";
                                        MessageBox.Show("Communication error please check connection", "Dallas IDs To Starlink Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                        GetAvailableComPorts();
                                    }
                                }
                                else
                                {
                                    Disconnect_Button_Click(null, null);
                                    Status_Label.Text = "Communication error please check connection";
                                    MessageBox.Show("Communication error please check connection", "Dallas IDs To Starlink Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                    GetAvailableComPorts();
                                }
                            }
                            catch (System.Exception)
                            {
                                Disconnect_Button_Click(null, null);
                                Status_Label.Text = "Communication error please check connection";
                                MessageBox.Show("Communication error please check connection", "Dallas IDs To Starlink Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                                GetAvailableComPorts();
                            }
                        }
                        else
                        {
                            Reset_Communication_Variabels();
                            Status_Label.Text = "Communication error please check connection";
                            MessageBox.Show("Communication error please check connection", "Dallas IDs To Starlink Error", MessageBoxButtons.OK, MessageBoxIcon.Error);
                        }
                    }
                }
            }
            else if (SEND_DATA == true && RECIEVE_ANSWER == true)
            {
                SEND_DATA = false;
                RECIEVE_ANSWER = false;
                Progress_Bar.Value = 0;
                Progress_Bar.Visible = false;
                #region Update Gui after success
                Status_Label.Text = "Successfully Finished Communication";
                switch (COMMUNICATION_STATUS)
                {
                    case ((int)enCOMMUNICATION_STATUS.STATUS_SAVE_CONFIG):
                    {
                        MessageTimer = 0;
                        lblMsg.Text = "OK";
                        break;
                    }
                    case ((int)enCOMMUNICATION_STATUS.STATUS_GET_PARAM):
                    {
                        MessageTimer = 0;
                        lblMsg.Text = "OK";
                        break;
                    }
                    case ((int)enCOMMUNICATION_STATUS.STATUS_RESET_DEVICE):
                    {
                        MessageTimer = 0;
                        lblMsg.Text = "OK";
                        break;
                    }
                    case ((int)(enCOMMUNICATION_STATUS.STATUS_PRODUCT_NAME)):
                    {
                        Status_Label.Text = "The unit is connected";
                        Enable_Connect_Buttons();
                        Progress_Bar.Visible = false;
                        Progress_Bar.Value = 0;    
                        string Data_To_Version2 = "    ";
                        Version_Status_Label.Text = (RECIEVE_PRODUCT_NAME + Data_To_Version2 + RECIEVE_SOFTWARE_VERSION_NUMBER + Data_To_Version2 + RECIEVE_HARDWARE_VERSION_NUMBER);

                        MessageTimer = 0;
                        lblMsg.Text = "OK";
                        break;
                    }
                    case ((int)enCOMMUNICATION_STATUS.STATUS_READ_MEM):
                    {
                        string Data_To_Version = "    ";
                        Version_Status_Label.Text = (RECIEVE_PRODUCT_NAME + Data_To_Version + RECIEVE_SOFTWARE_VERSION_NUMBER + Data_To_Version + RECIEVE_HARDWARE_VERSION_NUMBER);
                        MessageTimer = 0;
                        lblMsg.Text = "OK";
                        break;
                    }
                    case ((int)enCOMMUNICATION_STATUS.STATUS_WRITE_MEM):
                    {
                        MessageTimer = 0;
                        lblMsg.Text = "OK";
                        break;
                    }
                }
                #endregion
                Reset_Communication_Variabels();
            }
        }

        private bool Validate_Gui_Data()
        {            
            return true;
        }

        private void Com_ID_ComboBox_SelectedIndexChanged(object sender, System.EventArgs e)
        {
            if (PortConection.IsOpen == true)
            {
                PortConection.Close();
            }            
            PortConection.PortName = Com_ID_ComboBox.Text;
        }

        private void Hide_Developer_Tabs()
        {
            btnBurnInfo.Hide();
            tabControl1.TabPages.Remove(Testing);
        }

        private void Show_Developer_Tabs()
        {
            tabControl1.TabPages.Add(Testing);
        }

        private void timer1_Tick(object sender, System.EventArgs e)
        {             
            MessageTimer += 1;
            if (Send_Dallas_ID_Request > 0)
            {
                Send_Dallas_ID_Request -= 1;
            }
            if (Send_Dallas_ID_NewRequest > 0)
            {
                Send_Dallas_ID_NewRequest -= 1;
            }            
            if (Logo_Timer != 0)
            {
                Logo_Timer -= 1;                
            }
            if (MessageTimer > 12)
            {
                lblMsg.Text = "";
            }
            if ((Send_Dallas_ID_Request < 5 && Send_Dallas_ID_Request > 2))
            {
                Send_Dallas_ID_Request = 0;
                Reset_Communication_Variabels();
                lblMsg.Text = "";
                TIME_OUT_COUNTER = 100;
                SEND_DATA = true;
                RECIEVE_ANSWER = false;
                ASKED_VERSION_FOR_UPGRADE = false;
                COMMUNICATION_STATUS = ((int)(enCOMMUNICATION_STATUS.STATUS_READ_MEM));
                Send_Binary_Data_With_Enet3(null, ((byte)(enMESSAGE_TYPE.MESSAGE_TYPE_READ_MEM)));
            }
            if (Send_Dallas_ID_NewRequest > 1)
            {
                Send_Dallas_ID_NewRequest = 0;
                Reset_Communication_Variabels();
                lblMsg.Text = "";
                TIME_OUT_COUNTER = 100;
                SEND_DATA = true;
                RECIEVE_ANSWER = false;
                ASKED_VERSION_FOR_UPGRADE = false;
                COMMUNICATION_STATUS = ((int)(enCOMMUNICATION_STATUS.STATUS_SAVE_CONFIG));
                Send_Binary_Data_With_Enet3(null, ((byte)(enMESSAGE_TYPE.MESSAGE_TYPE_PRODUCT_NAME)));
            }
            
            if (PortConection.IsOpen == true)
            {
                if (Logo_Timer == 0)
                {
                    Logo_Timer = Timer_For_Rolling_logo;
                }
                else
                {
                    VELRADOR_Logo_Turning(Logo_Timer);
                }
            }
        }       

        private void btnBurnInfo_Click(object sender, EventArgs e)
        {
            const Int32 FirstIndexInArray = 0;
            Int32 counter;
            String tempStr;
            IniFile.VERSION_UPGRADE_INI ini = new IniFile.VERSION_UPGRADE_INI();
            string Details = ini.Get_Info(Vesrion_Upgrade_File_Name);
            tempStr = "";
            string[] strAfgSplit = Details.Split('|');
            for (counter = FirstIndexInArray; (counter < strAfgSplit.Length); counter += 1)
            {
                tempStr += (strAfgSplit[counter] + "\n");
            }
            if ((Details == ""))
            {
                tempStr = "No Information";
            }
            MessageBox.Show(tempStr, "Generic Winroller", MessageBoxButtons.OK, MessageBoxIcon.Information);
        }

        private void pictureBox2_Click(object sender, EventArgs e)
        {

        }

        private void groupBox12_Enter(object sender, EventArgs e)
        {

        }

        private void label6_Click(object sender, EventArgs e)
        {

        }

        private void label3_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox1_Click(object sender, EventArgs e)
        {

        }

        private void rdbDoubleWinker_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void groupBox6_Enter(object sender, EventArgs e)
        {

        }

        private void rdbOneByOne_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void MainMenu_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void Status_Strip_ItemClicked(object sender, ToolStripItemClickedEventArgs e)
        {

        }

        private void label23_Click(object sender, EventArgs e)
        {

        }

        private void Winker_L__Picture_Click(object sender, EventArgs e)
        {

        }

        private void Ignition_Value_TextChanged(object sender, EventArgs e)
        {

        }

        private void Down_Red_Arrow_RL_Picture_Click(object sender, EventArgs e)
        {

        }

        private void pictureBox7_Click(object sender, EventArgs e)
        {

        }

        private void Down_Red_Arrow_FL_Picture_Click(object sender, EventArgs e)
        {

        }        

        private void label27_Click(object sender, EventArgs e)
        {

        }

        private void Current_FL_Show_TextChanged(object sender, EventArgs e)
        {

        }

        private void tabControl1_Click(object sender, EventArgs e)
        {

        }
        private bool UPDATE_VERSION_UPGRADE_VIEW = false;
        private void timer2_Tick(object sender, EventArgs e)
        {
            Time_To_Refresh_Screen = Time_To_Refresh_Screen + 1;
            Time_To_Lift_Window = Time_To_Lift_Window + 1;
            int Last_Index = tabControl1.SelectedIndex;
            if ((Last_Index == 1) && (Time_To_Refresh_Screen > Time_Value))
            {
                Time_To_Refresh_Screen = 0;
                Reset_Communication_Variabels();
                lblMsg.Text = "";
                TIME_OUT_COUNTER = 100;
                SEND_DATA = true;
                RECIEVE_ANSWER = false;
                ASKED_VERSION_FOR_UPGRADE = false;
                COMMUNICATION_STATUS = ((int)enCOMMUNICATION_STATUS.STATUS_GET_GRAPH);
                Send_Binary_Data_With_Enet3(null, ((byte)enMESSAGE_TYPE.MESSAGE_TYPE_GET_GRAPH));
            }
            Last_Index = tabControl1.SelectedIndex;
            if (Time_To_Lift_Window > 30)
            {
                Time_To_Lift_Window = 0;
                List<byte> Temp_Command;
                if (Window_COUNTER > 0 && Window_COUNTER < 9)
                {
                    Temp_Command = new List<byte>();
                    Temp_Command.Add(Window_COUNTER);
                    Temp_Command.Add(0);
                    Reset_Communication_Variabels();
                    lblMsg.Text = "";
                    TIME_OUT_COUNTER = 100;
                    SEND_DATA = true;
                    RECIEVE_ANSWER = false;
                    ASKED_VERSION_FOR_UPGRADE = false;
                    COMMUNICATION_STATUS = ((int)enCOMMUNICATION_STATUS.STATUS_WINKING_OPERATION);
                    if (((Temp_Command != null) && (Temp_Command.Count > 0)))
                        Send_Binary_Data_With_Enet3(Temp_Command, ((byte)(enMESSAGE_TYPE.MESSAGE_TYPE_WINKING_OPERATION)));
                    Window_COUNTER = ((byte)(Window_COUNTER << 1));
                }
                else
                {
                    Window_COUNTER = 0;
                }
            }
        }

        private void On_tab_Ctrl_Selected_Index_Changed(object sender, EventArgs e)
        {
            if (tabControl1.SelectedIndex == 1)
            {
                Int32 mainCounter;
                String Temp_Array_Argv;
                string folderName = Application.StartupPath;
                Temp_Array_Argv = folderName;
                string[] fileArray = Directory.GetFiles(folderName);
                String FileName;
                SByte gotit;
                gotit = 0;
                for (mainCounter = 0; (mainCounter < fileArray.Length); mainCounter += 1)
                {
                    FileName = Path.GetFileName(fileArray[mainCounter]);
                    if (FileName.Equals("Black_white_list.exe") || FileName.Equals(" Black - white list.exe"))
                    {
                        Temp_Array_Argv = fileArray[mainCounter];
                        Process.Start(Temp_Array_Argv);
                        gotit = 1;
                    }
                }
                if (gotit == 0)
                {   
                    MessageBox.Show("Attention: No Black_white_list.exe File " + " in " + Temp_Array_Argv, "Dallas IDs To Starlink Tool !", MessageBoxButtons.OK, MessageBoxIcon.Error);
                }
            }
        }

        private void rdbAllTogether_CheckedChanged(object sender, EventArgs e)
        {

        }

        private void button2_Click(object sender, EventArgs e)
        {
            List<byte> Temp_Command;
            Temp_Command = new List<byte>();
            Temp_Command.Add(0x0F);
            Temp_Command.Add(0);
            Reset_Communication_Variabels();
            lblMsg.Text = "";
            TIME_OUT_COUNTER = 100;
            ASKED_VERSION_FOR_UPGRADE = false;
            COMMUNICATION_STATUS = ((int)enCOMMUNICATION_STATUS.STATUS_WINKING_OPERATION);
            if (((Temp_Command != null) && (Temp_Command.Count > 0)))
                Send_Binary_Data_With_Enet3(Temp_Command, ((byte)(enMESSAGE_TYPE.MESSAGE_TYPE_WINKING_OPERATION)));

        }

        private void button1_Click(object sender, EventArgs e)
        {

            Time_To_Lift_Window = 0;
            Window_COUNTER = 1;
        }

        private void chart1_Click(object sender, EventArgs e)
        {

        }

        private void chart1_Click_1(object sender, EventArgs e)
        {

        }

        private void button10_Click(object sender, EventArgs e)
        {

        }

        private void Stop_Click(object sender, EventArgs e)
        {

        }

        private void ASK_ID_button_Click(object sender, EventArgs e)
        {
            bool Send_Data_OK = true;
            if (Validate_Gui_Data() == Send_Data_OK)
            {
                Reset_Communication_Variabels();
                lblMsg.Text = "";
                TIME_OUT_COUNTER = 100;
                SEND_DATA = true;
                RECIEVE_ANSWER = false;
                ASKED_VERSION_FOR_UPGRADE = false;
                COMMUNICATION_STATUS = ((int)(enCOMMUNICATION_STATUS.STATUS_SAVE_CONFIG));
                Send_Binary_Data_With_Enet3(null, ((byte)(enMESSAGE_TYPE.MESSAGE_TYPE_PRODUCT_NAME)));
            }

        }

        private void button11_Click(object sender, EventArgs e)
        {
            bool Send_Data_OK = true;
            if (Validate_Gui_Data() == Send_Data_OK)
            {
                Dallas_ID.Text = "";
                dallas_id = "";
                Send_Dallas_ID_Request = 10;
                Reset_Communication_Variabels();
                lblMsg.Text = "";
                TIME_OUT_COUNTER = 100;
                SEND_DATA = true;
                RECIEVE_ANSWER = false;
                ASKED_VERSION_FOR_UPGRADE = false;
                COMMUNICATION_STATUS = ((int)(enCOMMUNICATION_STATUS.STATUS_SAVE_CONFIG));
                Send_Binary_Data_With_Enet3(null, ((byte)(enMESSAGE_TYPE.MESSAGE_TYPE_PRODUCT_NAME)));
            }
        }

        private void label6_Click_1(object sender, EventArgs e)
        {
        }

        private void Dallas_ID_TextChanged(object sender, EventArgs e)
        {
        }

        private void label2_Click(object sender, EventArgs e)
        {

        }

        private void Start_Burn_Button_Click(object sender, EventArgs e)
        {

        }

        private void dataGridView1_CellContentClick(object sender, DataGridViewCellEventArgs e)
        {

        }

        private void listBox1_SelectedIndexChanged(object sender, EventArgs e)
        {
        }

        private void Prosses_Click(object sender, EventArgs e)
        {
            Int32 Last_Location;
            Int32 ID_Counter = 0, i = 0, counter2;
            String Start_OF_Massege;
            sbyte Disc_Len = 1, New_list = 0, WorB_list = 0;
            counter2 = 0;
            i = 0;
            Starlink_Massage.Clear();
            Start_OF_Massege = "24,1,1,2,00000000000000" + "\n";
            string StringTemp1 = Serials_Box.Text;
            if ((StringTemp1.Length <= 200 || Command_Length.SelectedIndex != 0) && (StringTemp1.Length <= 900 || Command_Length.SelectedIndex != 1))
            {
                New_list = (sbyte)(UpdateOrNew.SelectedIndex);
                WorB_list = (sbyte)(WhiteBlacklist.SelectedIndex);
                Start_OF_Massege += ("50,");
                Start_OF_Massege += ("1");
                Start_OF_Massege += (",");
                Start_OF_Massege += WorB_list;
                Start_OF_Massege += (",");
                Start_OF_Massege += New_list;
                Start_OF_Massege += (",");
                Start_OF_Massege += ("+0x");
                for (Last_Location = 0; (Last_Location < StringTemp1.Length); Last_Location += 1)
                {
                    if ((StringTemp1[Last_Location] == '\n') && (Last_Location < (StringTemp1.Length - 1)))
                    {
                        Last_Location += 1;
                        if (Start_OF_Massege[Start_OF_Massege.Length - 1] != 'x')
                        {
                            Start_OF_Massege += (",+0x");
                        }
                    }
                    char c = StringTemp1[Last_Location];
                    Start_OF_Massege += c;
                }
                for (Last_Location = 0; (Last_Location < Start_OF_Massege.Length); Last_Location += 1)
                {
                    if (Start_OF_Massege[Last_Location] == 'x')
                    {
                        counter2 += 1;
                    }
                }
                NumberOf_IDs.Text = counter2.ToString();
            }
            else
            {
                New_list = (sbyte)(UpdateOrNew.SelectedIndex);
                WorB_list = (sbyte)(WhiteBlacklist.SelectedIndex);
                Start_OF_Massege += ("50,");
                Start_OF_Massege += ("1");
                Start_OF_Massege += (",");
                Start_OF_Massege += WorB_list;
                Start_OF_Massege += (",");
                Start_OF_Massege += New_list;
                Start_OF_Massege += (",");
                Start_OF_Massege += ("+0x");
                counter2 = 1;
                if (Command_Length.SelectedIndex == 0)
                {
                    i = 200;
                    ID_Counter = 200;
                }
                else
                     if (Command_Length.SelectedIndex == 1)
                {
                    i = 900;
                    ID_Counter = 900;
                }

                for (Last_Location = 0; (Last_Location < StringTemp1.Length); Last_Location += 1)
                {
                    if (StringTemp1[Last_Location] == '\n')
                    {
                        if((Last_Location >= i) && (Last_Location < (StringTemp1.Length-1)))
                        {
                            Last_Location += 1;
                            i += ID_Counter;
                            if (StringTemp1[Last_Location] != '\n')
                            {
                                Disc_Len += 1;
                                WorB_list = (sbyte)(WhiteBlacklist.SelectedIndex);
                                New_list = Disc_Len;
                                Start_OF_Massege += ("\n" + "50,");
                                Start_OF_Massege += New_list;
                                Start_OF_Massege += ",";
                                Start_OF_Massege += WorB_list;
                                Start_OF_Massege += (",0,+0x");
                                counter2 += 1;
                            }
                        }
                        else
                            if (Last_Location < (StringTemp1.Length - 1))
                        {
                            Last_Location += 1;
                            if (StringTemp1[Last_Location] != '\n')
                            {
                                Start_OF_Massege += (",+0x");
                                counter2 += 1;
                            }
                        }
                    }
                    if ((Last_Location < StringTemp1.Length - 1) && (StringTemp1[Last_Location] != '\n'))
                    {
                        char c = StringTemp1[Last_Location];
                        Start_OF_Massege += c;
                    }
                    else
                    {
                        NumberOf_IDs.Text = counter2.ToString() ;                        
                    }          
                }
            }
            Starlink_Massage.SelectedText = Start_OF_Massege;
        }

        private void Starlink_Massage_TextChanged(object sender, EventArgs e)
        {

        }


        private void button1_Click_1(object sender, EventArgs e)
        {           
        }

        private void label6_Click_2(object sender, EventArgs e)
        {

        }

        private void Serials_Box_TextChanged(object sender, EventArgs e)
        {
            if (isUpdatingText) return;

            String Formatted;
            String[] splitString;
            String FormattedID;
            List<string> DallasIDs;
            sbyte L_Location = 0;
            sbyte S_Location = 0;
            sbyte W_Location = 0;
            bool Got_End_Of_Message = false;
            string StringTemp1 = Serials_Box.Text;
            if (StringTemp1.Length > 14)
            {                
                Int32 Last_Location;
                Formatted = "";
                for (Last_Location = 0; Last_Location < StringTemp1.Length; Last_Location += 1)
                {
                    if ((Last_Location + 2 < StringTemp1.Length) && StringTemp1[(Last_Location)] == '$' && StringTemp1[Last_Location + 1] == 'S' && StringTemp1[Last_Location + 2] == 'L')
                    {
                        Int32 Lat_Location;
                        L_Location = 0;
                        S_Location = 1;
                        for (Lat_Location = Last_Location; Lat_Location < StringTemp1.Length; Last_Location += 1, Lat_Location += 1)
                        {
                            if (StringTemp1[Lat_Location] == ',')
                            {
                                if (L_Location >= 5)
                                {
                                    break;
                                }
                                L_Location+=1;
                            }

                        }

                    }
                    else if (S_Location == 2)
                    {
                        if (StringTemp1[(Last_Location)] == '*')
                        {
                            S_Location = 0;
                            Got_End_Of_Message = true;
                            Formatted += "\n";
                            Int32 Temp_Location = Last_Location + 3;
                            if (Temp_Location < StringTemp1.Length)
                            {
                                Last_Location = Temp_Location;
                            }
                            else
                            {
                                break;
                            }
                        }
                        else
                        {
                            if (StringTemp1[(Last_Location)] == ',')
                            {
                                Formatted += "\n";
                                Last_Location += 2;
                            }
                            else
                            {
                                Formatted += (StringTemp1[(Last_Location)]);                            
                            }
                        }
                    }
                    else if (S_Location == 1)
                    {
                        if (StringTemp1[(Last_Location)] == ',')
                        {
                            W_Location += 1;
                            if (W_Location > 6)
                            {
                                S_Location = 1;
                                Formatted += "\n";
                            }
                        }
                        else if (StringTemp1[(Last_Location)] == 'x')
                        {
                            S_Location = 2;
                        }
                    }
                    else 
                    {
                        if (S_Location == 0)
                        {
                            Formatted += (StringTemp1[(Last_Location)]);
                        }
                    }
                }
                if (Got_End_Of_Message == false)
                {
                    Formatted = StringTemp1;
                }

                splitString = Formatted.Split('\n');

                DallasIDs = new List<string>();
                FormattedID = "";

                // Remove duplicates and clean up the text
                int deduplicatedCount = 0;
                for (int i= 0; (i < splitString.Length); i += 1)
                {
                    string trimmedItem = splitString[i].Trim();
                    if (trimmedItem.Length > 0 && !DallasIDs.Contains(trimmedItem))
                    {
                        DallasIDs.Add(trimmedItem);
                        FormattedID += trimmedItem + "\n";
                        deduplicatedCount++;
                    }
                }


                // Suppress event handling while updating the text
                isUpdatingText = true;
                Serials_Box.Text = FormattedID;
                isUpdatingText = false;

                // Display the number of unique Dallas IDs
                Inserted_IDs.Text = deduplicatedCount.ToString();

                // Set cursor at the end and scroll to it
                Serials_Box.SelectionStart = Serials_Box.Text.Length;
                Serials_Box.ScrollToCaret();
            }
        }

        private void button1_Click_2(object sender, EventArgs e)
        {
            int iL = 0, save_i;
            string Find_This_Text;
            Starlink_Massage.SelectionStart = 0;
            Starlink_Massage.SelectAll();
            Starlink_Massage.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            Serials_Box.SelectionStart = 0;
            Serials_Box.SelectAll();
            Serials_Box.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            save_i = 0;
            iL = 0;
            Find_This_Text = Starlink_Massage.Text;
            Starlink_Massage.Text = "";
            Starlink_Massage.Text = (Find_This_Text);
            for (; save_i <= (Starlink_Massage.Text.LastIndexOf(Key_Word.Text)); )
            {
                Starlink_Massage.Find(Key_Word.Text, save_i, Starlink_Massage.TextLength, RichTextBoxFinds.MatchCase);
                Starlink_Massage.SelectionBackColor = System.Drawing.Color.YellowGreen;
                save_i = (Starlink_Massage.Text.IndexOf(Key_Word.Text, save_i) + 1);
            }
            for (; iL <= (Serials_Box.Text.LastIndexOf(Key_Word.Text)); )
            {
                Serials_Box.Find(Key_Word.Text, iL, Serials_Box.TextLength, RichTextBoxFinds.MatchCase);
                Serials_Box.SelectionBackColor = System.Drawing.Color.YellowGreen;
                iL = (Serials_Box.Text.IndexOf(Key_Word.Text, iL) + 1);
            }
        }

        private void button2_Click_1(object sender, EventArgs e)
        {
            Starlink_Massage.SelectionStart = 0;
            Starlink_Massage.SelectAll();            
            Starlink_Massage.SelectionBackColor = System.Drawing.Color.WhiteSmoke;
            Serials_Box.SelectionStart = 0;
            Serials_Box.SelectAll();
            Serials_Box.SelectionBackColor = System.Drawing.Color.WhiteSmoke;

        }

        private void button3_Click(object sender, EventArgs e)
        {
            Key_Word.Clear();
            Starlink_Massage.Clear();
            Serials_Box.Clear();
            NumberOf_IDs.Clear();
            Dallas_ID.Clear();
            Dallas_ID_CRC.Clear();
            Inserted_IDs.Clear();
        }

        private void button4_Click(object sender, EventArgs e)
        {
            string temp;
            temp = Serials_Box.Text;

            if ((temp.Length > 0) && (temp[(temp.Length - 1)] != '\n'))
            {
                Serials_Box.SelectedText = "\n";
            }
            Serials_Box.SelectedText = Enter_ID.Text;
        }

        private void Testing_Click(object sender, EventArgs e)
        {

        }

        private void Win_Configurator_Click(object sender, EventArgs e)
        {

        }

        private void openFileDialog1_FileOk(object sender, System.ComponentModel.CancelEventArgs e)
        {

        }

        private void Open_Codes_Software_Click(object sender, EventArgs e)
        {
            Int32 mainCounter;
            String Temp_Array_Argv;
            string folderName = Application.StartupPath;
            Temp_Array_Argv = folderName;
            string[] fileArray = Directory.GetFiles(folderName);
            String FileName;
            SByte gotit;
            gotit = 0;
            for (mainCounter = 0; (mainCounter < fileArray.Length); mainCounter += 1)
            {
                FileName = Path.GetFileName(fileArray[mainCounter]);
                if (FileName.Equals("Black_white_list.exe") || FileName.Equals(" Black - white list.exe"))
                {
                    Temp_Array_Argv = fileArray[mainCounter];
                    Process.Start(Temp_Array_Argv);
                    gotit = 1;
                }
            }
            if (gotit == 0)
            {
                MessageBox.Show("Attention: No Black_white_list.exe File " + " in " + Temp_Array_Argv, "Dallas IDs To Starlink Tool !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }

        private void button5_Click(object sender, EventArgs e)
        {
            Int32 mainCounter;
            String Temp_Array_Argv;
            string folderName = Application.StartupPath;
            Temp_Array_Argv = folderName;
            string[] fileArray = Directory.GetFiles(folderName);
            String FileName;
            SByte gotit;
            gotit = 0;
            for (mainCounter = 0; (mainCounter < fileArray.Length); mainCounter += 1)
            {
                FileName = Path.GetFileName(fileArray[mainCounter]);
                if (FileName.Equals("Black_white_list.exe") || FileName.Equals(" Black - white list.exe"))
                {
                    Temp_Array_Argv = fileArray[mainCounter];
                    Process.Start(Temp_Array_Argv);
                    gotit = 1;
                }
            }
            if (gotit == 0)
            {
                MessageBox.Show("Attention: No Black_white_list.exe File " + " in " + Temp_Array_Argv, "Dallas IDs To Starlink Tool !", MessageBoxButtons.OK, MessageBoxIcon.Error);
            }
        }
    }
}
