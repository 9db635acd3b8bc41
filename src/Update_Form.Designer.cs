using System;
using System.ComponentModel;
using System.Diagnostics;
using System.Drawing;
using System.Windows.Forms;

namespace ZaldeRen
{
    [global::Microsoft.VisualBasic.CompilerServices.DesignerGenerated()]
    public partial class Update_Form : System.Windows.Forms.Form
    {
        #region Windows Forms Designer generated code
        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        [System.Diagnostics.DebuggerStepThrough()]
        private void InitializeComponent()
        {
            components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Update_Form));
            Label1 = new System.Windows.Forms.Label();
            SOLMEREN_Label = new System.Windows.Forms.Label();
            GroupBox1 = new System.Windows.Forms.GroupBox();
            GroupBox10 = new System.Windows.Forms.GroupBox();
            GroupBox7 = new System.Windows.Forms.GroupBox();
            Exit_Shutdown_RadioButton = new System.Windows.Forms.RadioButton();
            Exit_Hibernate_RadioButton = new System.Windows.Forms.RadioButton();
            Exit_Logoff_RadioButton = new System.Windows.Forms.RadioButton();
            Exit_Restart_RadioButton = new System.Windows.Forms.RadioButton();
            Exit_Sleep_RadioButton = new System.Windows.Forms.RadioButton();
            Exit_Nothing_RadioButton = new System.Windows.Forms.RadioButton();
            GroupBox6 = new System.Windows.Forms.GroupBox();
            Action_Download_RadioButton = new System.Windows.Forms.RadioButton();
            Action_List_All_RadioButton = new System.Windows.Forms.RadioButton();
            Action_Uninstall_RadioButton = new System.Windows.Forms.RadioButton();
            Action_Install_RadioButton = new System.Windows.Forms.RadioButton();
            Action_List_Missing_RadioButton = new System.Windows.Forms.RadioButton();
            Label16 = new System.Windows.Forms.Label();
            Label5 = new System.Windows.Forms.Label();
            Label4 = new System.Windows.Forms.Label();
            Reboot_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            GroupBox5 = new System.Windows.Forms.GroupBox();
            WSUS_TargetGroup_TextBox = new System.Windows.Forms.TextBox();
            WSUS_Groups_Label = new System.Windows.Forms.Label();
            WSUS_TextBox = new System.Windows.Forms.TextBox();
            WSUS_RadioButton = new System.Windows.Forms.RadioButton();
            WU_RadioButton = new System.Windows.Forms.RadioButton();
            Label3 = new System.Windows.Forms.Label();
            Label2 = new System.Windows.Forms.Label();
            GroupBox2 = new System.Windows.Forms.GroupBox();
            Recommended_Categories_Button = new System.Windows.Forms.Button();
            All_Categories_Button = new System.Windows.Forms.Button();
            Date_TextBox = new System.Windows.Forms.TextBox();
            Title_TextBox = new System.Windows.Forms.TextBox();
            Label18 = new System.Windows.Forms.Label();
            Label17 = new System.Windows.Forms.Label();
            KB_TextBox = new System.Windows.Forms.TextBox();
            Label8 = new System.Windows.Forms.Label();
            Label7 = new System.Windows.Forms.Label();
            Categories_ListBox = new System.Windows.Forms.CheckedListBox();
            Update_Type_ListBox = new System.Windows.Forms.CheckedListBox();
            GroupBox3 = new System.Windows.Forms.GroupBox();
            Mail_Server_ComboBox = new System.Windows.Forms.ComboBox();
            Mail_Test_Button = new System.Windows.Forms.Button();
            GroupBox9 = new System.Windows.Forms.GroupBox();
            GroupBox8 = new System.Windows.Forms.GroupBox();
            Log_Append_Radiobutton = new System.Windows.Forms.RadioButton();
            Log_OverWrite_RadioButton = new System.Windows.Forms.RadioButton();
            Mail_To_TextBox = new System.Windows.Forms.TextBox();
            Label21 = new System.Windows.Forms.Label();
            Mail_From_TextBox = new System.Windows.Forms.TextBox();
            Label20 = new System.Windows.Forms.Label();
            Mail_Password_TextBox = new System.Windows.Forms.TextBox();
            Label15 = new System.Windows.Forms.Label();
            Mail_UserName_TextBox = new System.Windows.Forms.TextBox();
            Label14 = new System.Windows.Forms.Label();
            Mail_ServerPort_NumericUpDown = new System.Windows.Forms.NumericUpDown();
            Label13 = new System.Windows.Forms.Label();
            Label12 = new System.Windows.Forms.Label();
            Label10 = new System.Windows.Forms.Label();
            LogFile_TextBox = new System.Windows.Forms.TextBox();
            Label9 = new System.Windows.Forms.Label();
            NewVersion_Button = new System.Windows.Forms.Button();
            GroupBox4 = new System.Windows.Forms.GroupBox();
            The_Selected_ListView = new System.Windows.Forms.ListView();
            TrafficLight_ImageList = new System.Windows.Forms.ImageList(components);
            Status_Button = new System.Windows.Forms.Button();
            Clear_Button = new System.Windows.Forms.Button();
            Execute_Button = new System.Windows.Forms.Button();
            Exit_Button = new System.Windows.Forms.Button();
            Client_Input_Button = new System.Windows.Forms.Button();
            Client_This_Button = new System.Windows.Forms.Button();
            The_Selected_ContextMenu = new System.Windows.Forms.ContextMenuStrip(components);
            Clear = new System.Windows.Forms.ToolStripMenuItem();
            Status = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripSeparator1 = new System.Windows.Forms.ToolStripSeparator();
            AdminShare = new System.Windows.Forms.ToolStripMenuItem();
            ComputerManager = new System.Windows.Forms.ToolStripMenuItem();
            RemoteCommandBtn = new System.Windows.Forms.ToolStripMenuItem();
            RemoteDesktop = new System.Windows.Forms.ToolStripMenuItem();
            ToolStripSeparator2 = new System.Windows.Forms.ToolStripSeparator();
            Reboot = new System.Windows.Forms.ToolStripMenuItem();
            Shutdown = new System.Windows.Forms.ToolStripMenuItem();
            Output_GroupBox = new System.Windows.Forms.GroupBox();
            Panel1 = new System.Windows.Forms.Panel();
            PictureBox3 = new System.Windows.Forms.PictureBox();
            PictureBox1 = new System.Windows.Forms.PictureBox();
            PictureBox2 = new System.Windows.Forms.PictureBox();
            Label11 = new System.Windows.Forms.Label();
            OpenFileDialog = new System.Windows.Forms.OpenFileDialog();
            Timer1 = new System.Windows.Forms.Timer(components);
            Restart_PictureBox = new System.Windows.Forms.PictureBox();
            Timer2 = new System.Windows.Forms.Timer(components);
            GroupBox1.SuspendLayout();
            GroupBox7.SuspendLayout();
            GroupBox6.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Reboot_NumericUpDown).BeginInit();
            GroupBox5.SuspendLayout();
            GroupBox2.SuspendLayout();
            GroupBox3.SuspendLayout();
            GroupBox8.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)Mail_ServerPort_NumericUpDown).BeginInit();
            GroupBox4.SuspendLayout();
            The_Selected_ContextMenu.SuspendLayout();
            Output_GroupBox.SuspendLayout();
            Panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)PictureBox3).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).BeginInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox2).BeginInit();
            ((System.ComponentModel.ISupportInitialize)Restart_PictureBox).BeginInit();
            SuspendLayout();
            // 
            // Label1
            // 
            Label1.Anchor = AnchorStyles.Top | AnchorStyles.Left | AnchorStyles.Right;
            Label1.BackColor = SystemColors.GradientActiveCaption;
            Label1.Font = new Font("Microsoft Sans Serif", 9.0f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label1.Location = new Point(-1, 0);
            Label1.Name = "Label1";
            Label1.Size = new Size(1059, 62);
            Label1.TabIndex = 4;
            Label1.TextAlign = ContentAlignment.MiddleRight;
            Label1.Click += new EventHandler(Label1_Click);
            // 
            // SOLMEREN_Label
            // 
            SOLMEREN_Label.BackColor = SystemColors.GradientActiveCaption;
            SOLMEREN_Label.Cursor = Cursors.Hand;
            SOLMEREN_Label.Font = new Font("Microsoft Sans Serif", 20.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            SOLMEREN_Label.Location = new Point(71, 10);
            SOLMEREN_Label.Name = "SOLMEREN_Label";
            SOLMEREN_Label.RightToLeft = RightToLeft.Yes;
            SOLMEREN_Label.Size = new Size(178, 30);
            SOLMEREN_Label.TabIndex = 5;
            SOLMEREN_Label.Text = "SOLMEREN-Update";
            SOLMEREN_Label.TextAlign = ContentAlignment.MiddleRight;
            // 
            // GroupBox1
            // 
            GroupBox1.BackColor = SystemColors.ControlLightLight;
            GroupBox1.Controls.Add(GroupBox10);
            GroupBox1.Controls.Add(GroupBox7);
            GroupBox1.Controls.Add(GroupBox6);
            GroupBox1.Controls.Add(Label16);
            GroupBox1.Controls.Add(Label5);
            GroupBox1.Controls.Add(Label4);
            GroupBox1.Controls.Add(Reboot_NumericUpDown);
            GroupBox1.Controls.Add(GroupBox5);
            GroupBox1.Controls.Add(Label3);
            GroupBox1.Controls.Add(Label2);
            GroupBox1.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            GroupBox1.Location = new Point(13, 65);
            GroupBox1.Name = "GroupBox1";
            GroupBox1.Size = new Size(340, 277);
            GroupBox1.TabIndex = 6;
            GroupBox1.TabStop = false;
            GroupBox1.Text = "Basics";
            // 
            // GroupBox10
            // 
            GroupBox10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            GroupBox10.Location = new Point(0, 104);
            GroupBox10.Name = "GroupBox10";
            GroupBox10.Size = new Size(340, 2);
            GroupBox10.TabIndex = 27;
            GroupBox10.TabStop = false;
            // 
            // GroupBox7
            // 
            GroupBox7.Controls.Add(Exit_Shutdown_RadioButton);
            GroupBox7.Controls.Add(Exit_Hibernate_RadioButton);
            GroupBox7.Controls.Add(Exit_Logoff_RadioButton);
            GroupBox7.Controls.Add(Exit_Restart_RadioButton);
            GroupBox7.Controls.Add(Exit_Sleep_RadioButton);
            GroupBox7.Controls.Add(Exit_Nothing_RadioButton);
            GroupBox7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            GroupBox7.ForeColor = Color.Black;
            GroupBox7.Location = new Point(105, 213);
            GroupBox7.Name = "GroupBox7";
            GroupBox7.Size = new Size(229, 55);
            GroupBox7.TabIndex = 13;
            GroupBox7.TabStop = false;
            // 
            // Exit_Shutdown_RadioButton
            // 
            Exit_Shutdown_RadioButton.AutoSize = true;
            Exit_Shutdown_RadioButton.Location = new Point(152, 34);
            Exit_Shutdown_RadioButton.Name = "Exit_Shutdown_RadioButton";
            Exit_Shutdown_RadioButton.Size = new Size(73, 17);
            Exit_Shutdown_RadioButton.TabIndex = 5;
            Exit_Shutdown_RadioButton.TabStop = true;
            Exit_Shutdown_RadioButton.Text = "Shutdown";
            Exit_Shutdown_RadioButton.UseVisualStyleBackColor = true;
            // 
            // Exit_Hibernate_RadioButton
            // 
            Exit_Hibernate_RadioButton.AutoSize = true;
            Exit_Hibernate_RadioButton.Location = new Point(75, 34);
            Exit_Hibernate_RadioButton.Name = "Exit_Hibernate_RadioButton";
            Exit_Hibernate_RadioButton.Size = new Size(71, 17);
            Exit_Hibernate_RadioButton.TabIndex = 4;
            Exit_Hibernate_RadioButton.TabStop = true;
            Exit_Hibernate_RadioButton.Text = "Hibernate";
            Exit_Hibernate_RadioButton.UseVisualStyleBackColor = true;
            // 
            // Exit_Logoff_RadioButton
            // 
            Exit_Logoff_RadioButton.AutoSize = true;
            Exit_Logoff_RadioButton.Location = new Point(75, 11);
            Exit_Logoff_RadioButton.Name = "Exit_Logoff_RadioButton";
            Exit_Logoff_RadioButton.Size = new Size(55, 17);
            Exit_Logoff_RadioButton.TabIndex = 3;
            Exit_Logoff_RadioButton.TabStop = true;
            Exit_Logoff_RadioButton.Text = "Logoff";
            Exit_Logoff_RadioButton.UseVisualStyleBackColor = true;
            // 
            // Exit_Restart_RadioButton
            // 
            Exit_Restart_RadioButton.AutoSize = true;
            Exit_Restart_RadioButton.Location = new Point(152, 11);
            Exit_Restart_RadioButton.Name = "Exit_Restart_RadioButton";
            Exit_Restart_RadioButton.Size = new Size(60, 17);
            Exit_Restart_RadioButton.TabIndex = 2;
            Exit_Restart_RadioButton.TabStop = true;
            Exit_Restart_RadioButton.Text = "Reboot";
            Exit_Restart_RadioButton.UseVisualStyleBackColor = true;
            // 
            // Exit_Sleep_RadioButton
            // 
            Exit_Sleep_RadioButton.AutoSize = true;
            Exit_Sleep_RadioButton.Location = new Point(6, 34);
            Exit_Sleep_RadioButton.Name = "Exit_Sleep_RadioButton";
            Exit_Sleep_RadioButton.Size = new Size(52, 17);
            Exit_Sleep_RadioButton.TabIndex = 1;
            Exit_Sleep_RadioButton.TabStop = true;
            Exit_Sleep_RadioButton.Text = "Sleep";
            Exit_Sleep_RadioButton.UseVisualStyleBackColor = true;
            // 
            // Exit_Nothing_RadioButton
            // 
            Exit_Nothing_RadioButton.AutoSize = true;
            Exit_Nothing_RadioButton.Location = new Point(6, 11);
            Exit_Nothing_RadioButton.Name = "Exit_Nothing_RadioButton";
            Exit_Nothing_RadioButton.Size = new Size(62, 17);
            Exit_Nothing_RadioButton.TabIndex = 0;
            Exit_Nothing_RadioButton.TabStop = true;
            Exit_Nothing_RadioButton.Text = "Nothing";
            Exit_Nothing_RadioButton.UseVisualStyleBackColor = true;
            // 
            // GroupBox6
            // 
            GroupBox6.Controls.Add(Action_Download_RadioButton);
            GroupBox6.Controls.Add(Action_List_All_RadioButton);
            GroupBox6.Controls.Add(Action_Uninstall_RadioButton);
            GroupBox6.Controls.Add(Action_Install_RadioButton);
            GroupBox6.Controls.Add(Action_List_Missing_RadioButton);
            GroupBox6.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            GroupBox6.Location = new Point(105, 117);
            GroupBox6.Name = "GroupBox6";
            GroupBox6.Size = new Size(229, 55);
            GroupBox6.TabIndex = 12;
            GroupBox6.TabStop = false;
            // 
            // Action_Download_RadioButton
            // 
            Action_Download_RadioButton.AutoSize = true;
            Action_Download_RadioButton.Location = new Point(6, 32);
            Action_Download_RadioButton.Name = "Action_Download_RadioButton";
            Action_Download_RadioButton.Size = new Size(73, 17);
            Action_Download_RadioButton.TabIndex = 4;
            Action_Download_RadioButton.TabStop = true;
            Action_Download_RadioButton.Text = "Download";
            Action_Download_RadioButton.UseVisualStyleBackColor = true;
            // 
            // Action_List_All_RadioButton
            // 
            Action_List_All_RadioButton.AutoSize = true;
            Action_List_All_RadioButton.Location = new Point(91, 12);
            Action_List_All_RadioButton.Name = "Action_List_All_RadioButton";
            Action_List_All_RadioButton.Size = new Size(55, 17);
            Action_List_All_RadioButton.TabIndex = 1;
            Action_List_All_RadioButton.TabStop = true;
            Action_List_All_RadioButton.Text = "List All";
            Action_List_All_RadioButton.UseVisualStyleBackColor = true;
            // 
            // Action_Uninstall_RadioButton
            // 
            Action_Uninstall_RadioButton.AutoSize = true;
            Action_Uninstall_RadioButton.Location = new Point(152, 32);
            Action_Uninstall_RadioButton.Name = "Action_Uninstall_RadioButton";
            Action_Uninstall_RadioButton.Size = new Size(65, 17);
            Action_Uninstall_RadioButton.TabIndex = 3;
            Action_Uninstall_RadioButton.TabStop = true;
            Action_Uninstall_RadioButton.Text = "Uninstall";
            Action_Uninstall_RadioButton.UseVisualStyleBackColor = true;
            // 
            // Action_Install_RadioButton
            // 
            Action_Install_RadioButton.AutoSize = true;
            Action_Install_RadioButton.Location = new Point(91, 32);
            Action_Install_RadioButton.Name = "Action_Install_RadioButton";
            Action_Install_RadioButton.Size = new Size(52, 17);
            Action_Install_RadioButton.TabIndex = 2;
            Action_Install_RadioButton.TabStop = true;
            Action_Install_RadioButton.Text = "Install";
            Action_Install_RadioButton.UseVisualStyleBackColor = true;
            Action_Install_RadioButton.CheckedChanged += new EventHandler(Action_Install_RadioButton_CheckedChanged);
            // 
            // Action_List_Missing_RadioButton
            // 
            Action_List_Missing_RadioButton.AutoSize = true;
            Action_List_Missing_RadioButton.Location = new Point(6, 12);
            Action_List_Missing_RadioButton.Name = "Action_List_Missing_RadioButton";
            Action_List_Missing_RadioButton.Size = new Size(79, 17);
            Action_List_Missing_RadioButton.TabIndex = 0;
            Action_List_Missing_RadioButton.TabStop = true;
            Action_List_Missing_RadioButton.Text = "List Missing";
            Action_List_Missing_RadioButton.UseVisualStyleBackColor = true;
            // 
            // Label16
            // 
            Label16.AutoSize = true;
            Label16.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label16.Location = new Point(18, 227);
            Label16.Name = "Label16";
            Label16.Size = new Size(57, 13);
            Label16.TabIndex = 10;
            Label16.Text = "Exit Action";
            // 
            // Label5
            // 
            Label5.AutoSize = true;
            Label5.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label5.Location = new Point(18, 33);
            Label5.Name = "Label5";
            Label5.Size = new Size(77, 13);
            Label5.TabIndex = 7;
            Label5.Text = "Update source";
            // 
            // Label4
            // 
            Label4.AutoSize = true;
            Label4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label4.Location = new Point(157, 187);
            Label4.Name = "Label4";
            Label4.Size = new Size(87, 13);
            Label4.TabIndex = 6;
            Label4.Text = "0 = Never reboot";
            // 
            // Reboot_NumericUpDown
            // 
            Reboot_NumericUpDown.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Reboot_NumericUpDown.Location = new Point(105, 184);
            Reboot_NumericUpDown.Name = "Reboot_NumericUpDown";
            Reboot_NumericUpDown.Size = new Size(45, 20);
            Reboot_NumericUpDown.TabIndex = 5;
            Reboot_NumericUpDown.TextAlign = HorizontalAlignment.Center;
            Reboot_NumericUpDown.ValueChanged += new EventHandler(Reboot_NumericUpDown_ValueChanged);
            // 
            // GroupBox5
            // 
            GroupBox5.BackColor = SystemColors.ControlLightLight;
            GroupBox5.Controls.Add(WSUS_TargetGroup_TextBox);
            GroupBox5.Controls.Add(WSUS_Groups_Label);
            GroupBox5.Controls.Add(WSUS_TextBox);
            GroupBox5.Controls.Add(WSUS_RadioButton);
            GroupBox5.Controls.Add(WU_RadioButton);
            GroupBox5.Location = new Point(105, 10);
            GroupBox5.Name = "GroupBox5";
            GroupBox5.Size = new Size(229, 84);
            GroupBox5.TabIndex = 11;
            GroupBox5.TabStop = false;
            // 
            // WSUS_TargetGroup_TextBox
            // 
            WSUS_TargetGroup_TextBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            WSUS_TargetGroup_TextBox.Location = new Point(74, 55);
            WSUS_TargetGroup_TextBox.Name = "WSUS_TargetGroup_TextBox";
            WSUS_TargetGroup_TextBox.Size = new Size(149, 20);
            WSUS_TargetGroup_TextBox.TabIndex = 28;
            WSUS_TargetGroup_TextBox.WordWrap = false;
            // 
            // WSUS_Groups_Label
            // 
            WSUS_Groups_Label.AutoSize = true;
            WSUS_Groups_Label.Enabled = false;
            WSUS_Groups_Label.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            WSUS_Groups_Label.Location = new Point(22, 52);
            WSUS_Groups_Label.Name = "WSUS_Groups_Label";
            WSUS_Groups_Label.Size = new Size(40, 26);
            WSUS_Groups_Label.TabIndex = 27;
            WSUS_Groups_Label.Text = "WSUS\r\nGroup";
            // 
            // WSUS_TextBox
            // 
            WSUS_TextBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            WSUS_TextBox.Location = new Point(74, 28);
            WSUS_TextBox.Name = "WSUS_TextBox";
            WSUS_TextBox.Size = new Size(149, 20);
            WSUS_TextBox.TabIndex = 14;
            WSUS_TextBox.WordWrap = false;
            // 
            // WSUS_RadioButton
            // 
            WSUS_RadioButton.AutoSize = true;
            WSUS_RadioButton.Font = new Font("Microsoft Sans Serif", 8.25f);
            WSUS_RadioButton.Location = new Point(6, 30);
            WSUS_RadioButton.Name = "WSUS_RadioButton";
            WSUS_RadioButton.Size = new Size(58, 17);
            WSUS_RadioButton.TabIndex = 1;
            WSUS_RadioButton.TabStop = true;
            WSUS_RadioButton.Text = "WSUS";
            WSUS_RadioButton.UseVisualStyleBackColor = true;
            // 
            // WU_RadioButton
            // 
            WU_RadioButton.AutoSize = true;
            WU_RadioButton.Font = new Font("Microsoft Sans Serif", 8.25f);
            WU_RadioButton.Location = new Point(6, 9);
            WU_RadioButton.Name = "WU_RadioButton";
            WU_RadioButton.Size = new Size(79, 17);
            WU_RadioButton.TabIndex = 0;
            WU_RadioButton.TabStop = true;
            WU_RadioButton.Text = "MS Update";
            WU_RadioButton.UseVisualStyleBackColor = true;
            // 
            // Label3
            // 
            Label3.AutoSize = true;
            Label3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label3.Location = new Point(18, 187);
            Label3.Name = "Label3";
            Label3.Size = new Size(81, 13);
            Label3.TabIndex = 4;
            Label3.Text = "Reboot allowed";
            // 
            // Label2
            // 
            Label2.AutoSize = true;
            Label2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label2.Location = new Point(18, 129);
            Label2.Name = "Label2";
            Label2.Size = new Size(37, 13);
            Label2.TabIndex = 3;
            Label2.Text = "Action";
            // 
            // GroupBox2
            // 
            GroupBox2.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            GroupBox2.Controls.Add(Recommended_Categories_Button);
            GroupBox2.Controls.Add(All_Categories_Button);
            GroupBox2.Controls.Add(Date_TextBox);
            GroupBox2.Controls.Add(Title_TextBox);
            GroupBox2.Controls.Add(Label18);
            GroupBox2.Controls.Add(Label17);
            GroupBox2.Controls.Add(KB_TextBox);
            GroupBox2.Controls.Add(Label8);
            GroupBox2.Controls.Add(Label7);
            GroupBox2.Controls.Add(Categories_ListBox);
            GroupBox2.Controls.Add(Update_Type_ListBox);
            GroupBox2.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            GroupBox2.Location = new Point(13, 348);
            GroupBox2.Name = "GroupBox2";
            GroupBox2.Size = new Size(340, 348);
            GroupBox2.TabIndex = 7;
            GroupBox2.TabStop = false;
            GroupBox2.Text = "Update Selection";
            // 
            // Recommended_Categories_Button
            // 
            Recommended_Categories_Button.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Recommended_Categories_Button.Location = new Point(9, 22);
            Recommended_Categories_Button.Name = "Recommended_Categories_Button";
            Recommended_Categories_Button.Size = new Size(90, 52);
            Recommended_Categories_Button.TabIndex = 14;
            Recommended_Categories_Button.Text = "Select Recommended Categories";
            Recommended_Categories_Button.UseVisualStyleBackColor = false;
            Recommended_Categories_Button.Click += new EventHandler(Recommended_Categories_Button_Click);
            // 
            // All_Categories_Button
            // 
            All_Categories_Button.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            All_Categories_Button.Location = new Point(9, 80);
            All_Categories_Button.Name = "All_Categories_Button";
            All_Categories_Button.Size = new Size(90, 60);
            All_Categories_Button.TabIndex = 13;
            All_Categories_Button.Text = "Select ALL except Update Assistant";
            All_Categories_Button.UseVisualStyleBackColor = false;
            All_Categories_Button.Click += new EventHandler(All_Categories_Button_Click);
            // 
            // Date_TextBox
            // 
            Date_TextBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Date_TextBox.Location = new Point(105, 319);
            Date_TextBox.Name = "Date_TextBox";
            Date_TextBox.Size = new Size(229, 20);
            Date_TextBox.TabIndex = 12;
            // 
            // Title_TextBox
            // 
            Title_TextBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Title_TextBox.Location = new Point(105, 293);
            Title_TextBox.Name = "Title_TextBox";
            Title_TextBox.Size = new Size(229, 20);
            Title_TextBox.TabIndex = 11;
            // 
            // Label18
            // 
            Label18.AutoSize = true;
            Label18.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label18.Location = new Point(18, 296);
            Label18.Name = "Label18";
            Label18.Size = new Size(27, 13);
            Label18.TabIndex = 10;
            Label18.Text = "Title";
            // 
            // Label17
            // 
            Label17.AutoSize = true;
            Label17.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label17.Location = new Point(18, 322);
            Label17.Name = "Label17";
            Label17.Size = new Size(63, 13);
            Label17.TabIndex = 9;
            Label17.Text = "Date Select";
            // 
            // KB_TextBox
            // 
            KB_TextBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            KB_TextBox.Location = new Point(105, 267);
            KB_TextBox.Name = "KB_TextBox";
            KB_TextBox.Size = new Size(229, 20);
            KB_TextBox.TabIndex = 8;
            // 
            // Label8
            // 
            Label8.AutoSize = true;
            Label8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label8.Location = new Point(18, 267);
            Label8.Name = "Label8";
            Label8.Size = new Size(53, 13);
            Label8.TabIndex = 7;
            Label8.Text = "KB Article";
            // 
            // Label7
            // 
            Label7.AutoSize = true;
            Label7.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label7.Location = new Point(18, 236);
            Label7.Name = "Label7";
            Label7.Size = new Size(69, 13);
            Label7.TabIndex = 6;
            Label7.Text = "Update Type";
            // 
            // Categories_ListBox
            // 
            Categories_ListBox.CheckOnClick = true;
            Categories_ListBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Categories_ListBox.FormattingEnabled = true;
            Categories_ListBox.Items.AddRange(new object[] { "ALL", "Critical Updates", "Definition Updates", "Developer Kits", "Feature Packs", "Security Updates", "Service Packs", "Tools", "Updates", "Update Rollups", "Win 10/11 Feature Upgrades", "Win 10 Update Assistant", "Win 11 Update Assistant" });
            Categories_ListBox.Location = new Point(105, 22);
            Categories_ListBox.Name = "Categories_ListBox";
            Categories_ListBox.Size = new Size(229, 199);
            Categories_ListBox.TabIndex = 0;
            Categories_ListBox.SelectedIndexChanged += new EventHandler(Categories_ListBox_SelectedIndexChanged);
            // 
            // Update_Type_ListBox
            // 
            Update_Type_ListBox.CheckOnClick = true;
            Update_Type_ListBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Update_Type_ListBox.FormattingEnabled = true;
            Update_Type_ListBox.Items.AddRange(new object[] { "Driver", "Software" });
            Update_Type_ListBox.Location = new Point(105, 227);
            Update_Type_ListBox.Name = "Update_Type_ListBox";
            Update_Type_ListBox.Size = new Size(229, 34);
            Update_Type_ListBox.TabIndex = 1;
            Update_Type_ListBox.SelectedIndexChanged += new EventHandler(Update_Type_ListBox_SelectedIndexChanged);
            // 
            // GroupBox3
            // 
            GroupBox3.Controls.Add(Mail_Server_ComboBox);
            GroupBox3.Controls.Add(Mail_Test_Button);
            GroupBox3.Controls.Add(GroupBox9);
            GroupBox3.Controls.Add(GroupBox8);
            GroupBox3.Controls.Add(Mail_To_TextBox);
            GroupBox3.Controls.Add(Label21);
            GroupBox3.Controls.Add(Mail_From_TextBox);
            GroupBox3.Controls.Add(Label20);
            GroupBox3.Controls.Add(Mail_Password_TextBox);
            GroupBox3.Controls.Add(Label15);
            GroupBox3.Controls.Add(Mail_UserName_TextBox);
            GroupBox3.Controls.Add(Label14);
            GroupBox3.Controls.Add(Mail_ServerPort_NumericUpDown);
            GroupBox3.Controls.Add(Label13);
            GroupBox3.Controls.Add(Label12);
            GroupBox3.Controls.Add(Label10);
            GroupBox3.Controls.Add(LogFile_TextBox);
            GroupBox3.Controls.Add(Label9);
            GroupBox3.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            GroupBox3.Location = new Point(359, 65);
            GroupBox3.Name = "GroupBox3";
            GroupBox3.Size = new Size(340, 277);
            GroupBox3.TabIndex = 8;
            GroupBox3.TabStop = false;
            GroupBox3.Text = "Log  and  @Mail";
            // 
            // Mail_Server_ComboBox
            // 
            Mail_Server_ComboBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Mail_Server_ComboBox.FormattingEnabled = true;
            Mail_Server_ComboBox.Location = new Point(138, 169);
            Mail_Server_ComboBox.Name = "Mail_Server_ComboBox";
            Mail_Server_ComboBox.Size = new Size(195, 21);
            Mail_Server_ComboBox.Sorted = true;
            Mail_Server_ComboBox.TabIndex = 18;
            // 
            // Mail_Test_Button
            // 
            Mail_Test_Button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Mail_Test_Button.Enabled = false;
            Mail_Test_Button.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Mail_Test_Button.Location = new Point(233, 195);
            Mail_Test_Button.Name = "Mail_Test_Button";
            Mail_Test_Button.Size = new Size(100, 23);
            Mail_Test_Button.TabIndex = 20;
            Mail_Test_Button.Text = "Send test eMail";
            Mail_Test_Button.UseVisualStyleBackColor = true;
            // 
            // GroupBox9
            // 
            GroupBox9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            GroupBox9.Location = new Point(0, 104);
            GroupBox9.Name = "GroupBox9";
            GroupBox9.Size = new Size(340, 2);
            GroupBox9.TabIndex = 26;
            GroupBox9.TabStop = false;
            // 
            // GroupBox8
            // 
            GroupBox8.BackColor = SystemColors.ControlLightLight;
            GroupBox8.Controls.Add(Log_Append_Radiobutton);
            GroupBox8.Controls.Add(Log_OverWrite_RadioButton);
            GroupBox8.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            GroupBox8.Location = new Point(138, 55);
            GroupBox8.Name = "GroupBox8";
            GroupBox8.Size = new Size(195, 35);
            GroupBox8.TabIndex = 12;
            GroupBox8.TabStop = false;
            // 
            // Log_Append_Radiobutton
            // 
            Log_Append_Radiobutton.AutoSize = true;
            Log_Append_Radiobutton.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Log_Append_Radiobutton.Location = new Point(95, 11);
            Log_Append_Radiobutton.Name = "Log_Append_Radiobutton";
            Log_Append_Radiobutton.Size = new Size(62, 17);
            Log_Append_Radiobutton.TabIndex = 15;
            Log_Append_Radiobutton.TabStop = true;
            Log_Append_Radiobutton.Text = "Append";
            Log_Append_Radiobutton.UseVisualStyleBackColor = true;
            // 
            // Log_OverWrite_RadioButton
            // 
            Log_OverWrite_RadioButton.AutoSize = true;
            Log_OverWrite_RadioButton.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Log_OverWrite_RadioButton.Location = new Point(6, 11);
            Log_OverWrite_RadioButton.Name = "Log_OverWrite_RadioButton";
            Log_OverWrite_RadioButton.Size = new Size(70, 17);
            Log_OverWrite_RadioButton.TabIndex = 14;
            Log_OverWrite_RadioButton.TabStop = true;
            Log_OverWrite_RadioButton.Text = "Overwrite";
            Log_OverWrite_RadioButton.UseVisualStyleBackColor = true;
            // 
            // Mail_To_TextBox
            // 
            Mail_To_TextBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Mail_To_TextBox.Location = new Point(138, 143);
            Mail_To_TextBox.Name = "Mail_To_TextBox";
            Mail_To_TextBox.Size = new Size(195, 20);
            Mail_To_TextBox.TabIndex = 17;
            // 
            // Label21
            // 
            Label21.AutoSize = true;
            Label21.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label21.Location = new Point(21, 146);
            Label21.Name = "Label21";
            Label21.Size = new Size(38, 13);
            Label21.TabIndex = 24;
            Label21.Text = "Mail to";
            // 
            // Mail_From_TextBox
            // 
            Mail_From_TextBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Mail_From_TextBox.Location = new Point(138, 117);
            Mail_From_TextBox.Name = "Mail_From_TextBox";
            Mail_From_TextBox.Size = new Size(195, 20);
            Mail_From_TextBox.TabIndex = 16;
            // 
            // Label20
            // 
            Label20.AutoSize = true;
            Label20.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label20.Location = new Point(21, 121);
            Label20.Name = "Label20";
            Label20.Size = new Size(49, 13);
            Label20.TabIndex = 22;
            Label20.Text = "Mail from";
            // 
            // Mail_Password_TextBox
            // 
            Mail_Password_TextBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Mail_Password_TextBox.Location = new Point(138, 248);
            Mail_Password_TextBox.Name = "Mail_Password_TextBox";
            Mail_Password_TextBox.PasswordChar = '*';
            Mail_Password_TextBox.Size = new Size(195, 20);
            Mail_Password_TextBox.TabIndex = 22;
            Mail_Password_TextBox.UseSystemPasswordChar = true;
            // 
            // Label15
            // 
            Label15.AutoSize = true;
            Label15.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label15.Location = new Point(21, 251);
            Label15.Name = "Label15";
            Label15.Size = new Size(109, 13);
            Label15.TabIndex = 20;
            Label15.Text = "Mail Server Password";
            // 
            // Mail_UserName_TextBox
            // 
            Mail_UserName_TextBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Mail_UserName_TextBox.Location = new Point(138, 222);
            Mail_UserName_TextBox.Name = "Mail_UserName_TextBox";
            Mail_UserName_TextBox.Size = new Size(195, 20);
            Mail_UserName_TextBox.TabIndex = 21;
            // 
            // Label14
            // 
            Label14.AutoSize = true;
            Label14.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label14.Location = new Point(21, 225);
            Label14.Name = "Label14";
            Label14.Size = new Size(111, 13);
            Label14.TabIndex = 18;
            Label14.Text = "Mail Server Username";
            // 
            // Mail_ServerPort_NumericUpDown
            // 
            Mail_ServerPort_NumericUpDown.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Mail_ServerPort_NumericUpDown.Location = new Point(138, 196);
            Mail_ServerPort_NumericUpDown.Maximum = new decimal(new int[] { 65535, 0, 0, 0 });
            Mail_ServerPort_NumericUpDown.Minimum = new decimal(new int[] { 1, 0, 0, 0 });
            Mail_ServerPort_NumericUpDown.Name = "Mail_ServerPort_NumericUpDown";
            Mail_ServerPort_NumericUpDown.Size = new Size(85, 20);
            Mail_ServerPort_NumericUpDown.TabIndex = 19;
            Mail_ServerPort_NumericUpDown.TextAlign = HorizontalAlignment.Center;
            Mail_ServerPort_NumericUpDown.Value = new decimal(new int[] { 25, 0, 0, 0 });
            // 
            // Label13
            // 
            Label13.AutoSize = true;
            Label13.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label13.Location = new Point(21, 198);
            Label13.Name = "Label13";
            Label13.Size = new Size(91, 13);
            Label13.TabIndex = 17;
            Label13.Text = "Mail Server port #";
            // 
            // Label12
            // 
            Label12.AutoSize = true;
            Label12.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label12.Location = new Point(21, 172);
            Label12.Name = "Label12";
            Label12.Size = new Size(60, 13);
            Label12.TabIndex = 15;
            Label12.Text = "Mail Server";
            // 
            // Label10
            // 
            Label10.AutoSize = true;
            Label10.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label10.Location = new Point(21, 68);
            Label10.Name = "Label10";
            Label10.Size = new Size(79, 13);
            Label10.TabIndex = 12;
            Label10.Text = "Log write mode";
            // 
            // LogFile_TextBox
            // 
            LogFile_TextBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            LogFile_TextBox.Location = new Point(138, 30);
            LogFile_TextBox.Name = "LogFile_TextBox";
            LogFile_TextBox.Size = new Size(195, 20);
            LogFile_TextBox.TabIndex = 13;
            LogFile_TextBox.WordWrap = false;
            // 
            // Label9
            // 
            Label9.AutoSize = true;
            Label9.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label9.Location = new Point(21, 33);
            Label9.Name = "Label9";
            Label9.Size = new Size(44, 13);
            Label9.TabIndex = 9;
            Label9.Text = "Log File";
            // 
            // NewVersion_Button
            // 
            NewVersion_Button.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            NewVersion_Button.BackColor = SystemColors.GradientActiveCaption;
            NewVersion_Button.Location = new Point(704, -1);
            NewVersion_Button.Name = "NewVersion_Button";
            NewVersion_Button.Size = new Size(169, 62);
            NewVersion_Button.TabIndex = 15;
            NewVersion_Button.Text = "New Version Available\r\n. . . CLICK . . . ";
            NewVersion_Button.UseVisualStyleBackColor = false;
            // 
            // GroupBox4
            // 
            GroupBox4.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left;
            GroupBox4.BackColor = SystemColors.ControlLightLight;
            GroupBox4.Controls.Add(The_Selected_ListView);
            GroupBox4.Controls.Add(Status_Button);
            GroupBox4.Controls.Add(Clear_Button);
            GroupBox4.Controls.Add(Execute_Button);
            GroupBox4.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            GroupBox4.Location = new Point(359, 348);
            GroupBox4.Name = "GroupBox4";
            GroupBox4.Size = new Size(340, 348);
            GroupBox4.TabIndex = 8;
            GroupBox4.TabStop = false;
            GroupBox4.Text = "Targets";
            // 
            // The_Selected_ListView
            // 
            The_Selected_ListView.Activation = ItemActivation.OneClick;
            The_Selected_ListView.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            The_Selected_ListView.GridLines = true;
            The_Selected_ListView.HideSelection = false;
            The_Selected_ListView.LargeImageList = TrafficLight_ImageList;
            The_Selected_ListView.Location = new Point(6, 22);
            The_Selected_ListView.Name = "The_Selected_ListView";
            The_Selected_ListView.ShowGroups = false;
            The_Selected_ListView.Size = new Size(327, 291);
            The_Selected_ListView.SmallImageList = TrafficLight_ImageList;
            The_Selected_ListView.Sorting = SortOrder.Ascending;
            The_Selected_ListView.TabIndex = 2;
            The_Selected_ListView.UseCompatibleStateImageBehavior = false;
            // 
            // TrafficLight_ImageList
            // 
            TrafficLight_ImageList.ImageStream = (ImageListStreamer)(resources.GetObject("TrafficLight_ImageList.ImageStream"));
            TrafficLight_ImageList.TransparentColor = Color.Transparent;
            TrafficLight_ImageList.Images.SetKeyName(0, "Computer_Red.ico");
            TrafficLight_ImageList.Images.SetKeyName(1, "Computer_Yellow.ico");
            TrafficLight_ImageList.Images.SetKeyName(2, "Computer_Green.ico");
            // 
            // Status_Button
            // 
            Status_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Status_Button.Enabled = false;
            Status_Button.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Status_Button.Location = new Point(118, 319);
            Status_Button.Name = "Status_Button";
            Status_Button.Size = new Size(105, 23);
            Status_Button.TabIndex = 24;
            Status_Button.Text = "Show Status";
            Status_Button.UseVisualStyleBackColor = true;
            // 
            // Clear_Button
            // 
            Clear_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Clear_Button.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Clear_Button.Location = new Point(229, 319);
            Clear_Button.Name = "Clear_Button";
            Clear_Button.Size = new Size(105, 23);
            Clear_Button.TabIndex = 23;
            Clear_Button.Text = "Clear";
            Clear_Button.UseVisualStyleBackColor = true;
            // 
            // Execute_Button
            // 
            Execute_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Execute_Button.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Execute_Button.Location = new Point(6, 319);
            Execute_Button.Name = "Execute_Button";
            Execute_Button.Size = new Size(105, 23);
            Execute_Button.TabIndex = 25;
            Execute_Button.Text = "Schedule ...";
            Execute_Button.UseVisualStyleBackColor = true;
            // 
            // Exit_Button
            // 
            Exit_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Right;
            Exit_Button.DialogResult = DialogResult.Cancel;
            Exit_Button.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Exit_Button.Location = new Point(225, 9);
            Exit_Button.Name = "Exit_Button";
            Exit_Button.Size = new Size(105, 23);
            Exit_Button.TabIndex = 26;
            Exit_Button.Text = "Exit";
            Exit_Button.UseVisualStyleBackColor = true;
            // 
            // Client_Input_Button
            // 
            Client_Input_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Client_Input_Button.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Client_Input_Button.Location = new Point(3, 9);
            Client_Input_Button.Name = "Client_Input_Button";
            Client_Input_Button.Size = new Size(105, 23);
            Client_Input_Button.TabIndex = 2;
            Client_Input_Button.Text = "Input ...";
            Client_Input_Button.UseVisualStyleBackColor = true;
            // 
            // Client_This_Button
            // 
            Client_This_Button.Anchor = AnchorStyles.Bottom | AnchorStyles.Left;
            Client_This_Button.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Client_This_Button.Location = new Point(114, 9);
            Client_This_Button.Name = "Client_This_Button";
            Client_This_Button.Size = new Size(105, 23);
            Client_This_Button.TabIndex = 0;
            Client_This_Button.Text = "This system";
            Client_This_Button.UseVisualStyleBackColor = true;
            Client_This_Button.Click += new EventHandler(Client_This_Button_Click);
            // 
            // The_Selected_ContextMenu
            // 
            The_Selected_ContextMenu.ImageScalingSize = new Size(24, 24);
            The_Selected_ContextMenu.Items.AddRange(new ToolStripItem[] { Clear, Status, ToolStripSeparator1, AdminShare, ComputerManager, RemoteCommandBtn, RemoteDesktop, ToolStripSeparator2, Reboot, Shutdown });
            The_Selected_ContextMenu.Name = "The_Selected_ContextMenu";
            The_Selected_ContextMenu.Size = new Size(205, 256);
            // 
            // Clear
            // 
            Clear.Image = ZaldeRen.My.Resources.Resources.Delete_Transparant;
            Clear.Name = "Clear";
            Clear.Size = new Size(204, 30);
            Clear.Text = "Clear from list";
            // 
            // Status
            // 
            Status.Image = ZaldeRen.My.Resources.Resources.Information;
            Status.Name = "Status";
            Status.Size = new Size(204, 30);
            Status.Text = "Work status . . .";
            // 
            // ToolStripSeparator1
            // 
            ToolStripSeparator1.Name = "ToolStripSeparator1";
            ToolStripSeparator1.Size = new Size(201, 6);
            // 
            // AdminShare
            // 
            AdminShare.Image = ZaldeRen.My.Resources.Resources.Windows_Folder;
            AdminShare.Name = "AdminShare";
            AdminShare.Size = new Size(204, 30);
            AdminShare.Text = "Admin Share C$";
            // 
            // ComputerManager
            // 
            ComputerManager.Image = ZaldeRen.My.Resources.Resources.Windows_MMC;
            ComputerManager.Name = "ComputerManager";
            ComputerManager.Size = new Size(204, 30);
            ComputerManager.Text = "Computer Manager";
            // 
            // RemoteCommandBtn
            // 
            RemoteCommandBtn.Image = ZaldeRen.My.Resources.Resources.Windows_CMD;
            RemoteCommandBtn.Name = "RemoteCommandBtn";
            RemoteCommandBtn.Size = new Size(204, 30);
            RemoteCommandBtn.Text = "Remote Command . . . ";
            // 
            // RemoteDesktop
            // 
            RemoteDesktop.Image = ZaldeRen.My.Resources.Resources.Windows_Mstsc;
            RemoteDesktop.Name = "RemoteDesktop";
            RemoteDesktop.Size = new Size(204, 30);
            RemoteDesktop.Text = "Remote Desktop";
            // 
            // ToolStripSeparator2
            // 
            ToolStripSeparator2.Name = "ToolStripSeparator2";
            ToolStripSeparator2.Size = new Size(201, 6);
            // 
            // Reboot
            // 
            Reboot.Image = ZaldeRen.My.Resources.Resources.Windows_Restart;
            Reboot.Name = "Reboot";
            Reboot.Size = new Size(204, 30);
            Reboot.Text = "Reboot . . .";
            // 
            // Shutdown
            // 
            Shutdown.Image = ZaldeRen.My.Resources.Resources.Windows_Shutdown;
            Shutdown.Name = "Shutdown";
            Shutdown.Size = new Size(204, 30);
            Shutdown.Text = "Shutdown . . .";
            // 
            // Output_GroupBox
            // 
            Output_GroupBox.Anchor = AnchorStyles.Top | AnchorStyles.Bottom | AnchorStyles.Left | AnchorStyles.Right;
            Output_GroupBox.BackColor = SystemColors.ControlLightLight;
            Output_GroupBox.Controls.Add(Panel1);
            Output_GroupBox.Controls.Add(PictureBox3);
            Output_GroupBox.Font = new Font("Microsoft Sans Serif", 8.25f, FontStyle.Bold, GraphicsUnit.Point, 0);
            Output_GroupBox.Location = new Point(705, 64);
            Output_GroupBox.Name = "Output_GroupBox";
            Output_GroupBox.Size = new Size(340, 632);
            Output_GroupBox.TabIndex = 9;
            Output_GroupBox.TabStop = false;
            Output_GroupBox.Text = "Select Target";
            // 
            // Panel1
            // 
            Panel1.Controls.Add(Client_Input_Button);
            Panel1.Controls.Add(Exit_Button);
            Panel1.Controls.Add(Client_This_Button);
            Panel1.Dock = DockStyle.Bottom;
            Panel1.Location = new Point(3, 594);
            Panel1.Name = "Panel1";
            Panel1.Size = new Size(334, 35);
            Panel1.TabIndex = 4;
            // 
            // PictureBox3
            // 
            PictureBox3.Dock = DockStyle.Fill;
            PictureBox3.Image = (Image)resources.GetObject("PictureBox3.Image");
            PictureBox3.Location = new Point(3, 16);
            PictureBox3.Name = "PictureBox3";
            PictureBox3.Size = new Size(334, 613);
            PictureBox3.SizeMode = PictureBoxSizeMode.CenterImage;
            PictureBox3.TabIndex = 0;
            PictureBox3.TabStop = false;
            // 
            // PictureBox1
            // 
            PictureBox1.BackColor = SystemColors.GradientActiveCaption;
            PictureBox1.BackgroundImageLayout = ImageLayout.Center;
            PictureBox1.Cursor = Cursors.Hand;
            PictureBox1.Image = ZaldeRen.My.Resources.Resources.solmeren_50_50;
            PictureBox1.InitialImage = ZaldeRen.My.Resources.Resources.solmeren_50_50;
            PictureBox1.Location = new Point(15, 6);
            PictureBox1.Name = "PictureBox1";
            PictureBox1.Size = new Size(50, 50);
            PictureBox1.SizeMode = PictureBoxSizeMode.StretchImage;
            PictureBox1.TabIndex = 12;
            PictureBox1.TabStop = false;
            // 
            // PictureBox2
            // 
            PictureBox2.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            PictureBox2.BackColor = SystemColors.GradientActiveCaption;
            PictureBox2.BackgroundImageLayout = ImageLayout.None;
            PictureBox2.Cursor = Cursors.Hand;
            PictureBox2.ErrorImage = null;
            PictureBox2.InitialImage = null;
            PictureBox2.Location = new Point(879, 0);
            PictureBox2.Name = "PictureBox2";
            PictureBox2.Size = new Size(179, 62);
            PictureBox2.SizeMode = PictureBoxSizeMode.Zoom;
            PictureBox2.TabIndex = 13;
            PictureBox2.TabStop = false;
            PictureBox2.Click += new EventHandler(PictureBox2_Click);
            // 
            // Label11
            // 
            Label11.BackColor = SystemColors.GradientActiveCaption;
            Label11.Cursor = Cursors.Hand;
            Label11.Font = new Font("Microsoft Sans Serif", 9.75f, FontStyle.Regular, GraphicsUnit.Point, 0);
            Label11.Location = new Point(73, 38);
            Label11.Name = "Label11";
            Label11.RightToLeft = RightToLeft.Yes;
            Label11.Size = new Size(178, 18);
            Label11.TabIndex = 14;
            Label11.Text = "Updates on demand";
            Label11.TextAlign = ContentAlignment.MiddleRight;
            // 
            // OpenFileDialog
            // 
            OpenFileDialog.Filter = "*.txt|*.txt|*.csv|*.csv";
            // 
            // Timer1
            // 
            Timer1.Enabled = true;
            Timer1.Interval = 800;
            // 
            // Restart_PictureBox
            // 
            Restart_PictureBox.Anchor = AnchorStyles.Top | AnchorStyles.Right;
            Restart_PictureBox.BackColor = SystemColors.GradientActiveCaption;
            Restart_PictureBox.BackgroundImageLayout = ImageLayout.None;
            Restart_PictureBox.BorderStyle = BorderStyle.FixedSingle;
            Restart_PictureBox.Cursor = Cursors.Hand;
            Restart_PictureBox.ErrorImage = null;
            Restart_PictureBox.Image = (Image)resources.GetObject("Restart_PictureBox.Image");
            Restart_PictureBox.InitialImage = null;
            Restart_PictureBox.Location = new Point(431, 0);
            Restart_PictureBox.Name = "Restart_PictureBox";
            Restart_PictureBox.Size = new Size(211, 62);
            Restart_PictureBox.SizeMode = PictureBoxSizeMode.Zoom;
            Restart_PictureBox.TabIndex = 16;
            Restart_PictureBox.TabStop = false;
            Restart_PictureBox.Click += new EventHandler(RestartBox_Click);
            // 
            // Timer2
            // 
            Timer2.Enabled = true;
            // 
            // Update_Form
            // 
            AutoScaleMode = AutoScaleMode.Inherit;
            AutoScroll = true;
            BackColor = SystemColors.ControlLightLight;
            CancelButton = Exit_Button;
            ClientSize = new Size(1057, 702);
            Controls.Add(Restart_PictureBox);
            Controls.Add(NewVersion_Button);
            Controls.Add(SOLMEREN_Label);
            Controls.Add(Label11);
            Controls.Add(PictureBox2);
            Controls.Add(PictureBox1);
            Controls.Add(Output_GroupBox);
            Controls.Add(GroupBox4);
            Controls.Add(GroupBox3);
            Controls.Add(GroupBox2);
            Controls.Add(GroupBox1);
            Controls.Add(Label1);
            Icon = (Icon)resources.GetObject("$this.Icon");
            MaximumSize = new Size(1073, 741);
            MinimumSize = new Size(1073, 741);
            Name = "Update_Form";
            SizeGripStyle = SizeGripStyle.Hide;
            StartPosition = FormStartPosition.CenterScreen;
            Text = "SOLMEREN-Update";
            GroupBox1.ResumeLayout(false);
            GroupBox1.PerformLayout();
            GroupBox7.ResumeLayout(false);
            GroupBox7.PerformLayout();
            GroupBox6.ResumeLayout(false);
            GroupBox6.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Reboot_NumericUpDown).EndInit();
            GroupBox5.ResumeLayout(false);
            GroupBox5.PerformLayout();
            GroupBox2.ResumeLayout(false);
            GroupBox2.PerformLayout();
            GroupBox3.ResumeLayout(false);
            GroupBox3.PerformLayout();
            GroupBox8.ResumeLayout(false);
            GroupBox8.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)Mail_ServerPort_NumericUpDown).EndInit();
            GroupBox4.ResumeLayout(false);
            The_Selected_ContextMenu.ResumeLayout(false);
            Output_GroupBox.ResumeLayout(false);
            Panel1.ResumeLayout(false);
            ((System.ComponentModel.ISupportInitialize)PictureBox3).EndInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox1).EndInit();
            ((System.ComponentModel.ISupportInitialize)PictureBox2).EndInit();
            ((System.ComponentModel.ISupportInitialize)Restart_PictureBox).EndInit();
            ResumeLayout(false);
        }
        #endregion

        private System.ComponentModel.IContainer components;
        internal System.Windows.Forms.Label Label1;
        internal System.Windows.Forms.Label SOLMEREN_Label;
        internal System.Windows.Forms.GroupBox GroupBox1;
        internal System.Windows.Forms.GroupBox GroupBox10;
        internal System.Windows.Forms.GroupBox GroupBox7;
        internal System.Windows.Forms.RadioButton Exit_Shutdown_RadioButton;
        internal System.Windows.Forms.RadioButton Exit_Hibernate_RadioButton;
        internal System.Windows.Forms.RadioButton Exit_Logoff_RadioButton;
        internal System.Windows.Forms.RadioButton Exit_Restart_RadioButton;
        internal System.Windows.Forms.RadioButton Exit_Sleep_RadioButton;
        internal System.Windows.Forms.RadioButton Exit_Nothing_RadioButton;
        internal System.Windows.Forms.GroupBox GroupBox6;
        internal System.Windows.Forms.RadioButton Action_Download_RadioButton;
        internal System.Windows.Forms.RadioButton Action_List_All_RadioButton;
        internal System.Windows.Forms.RadioButton Action_Uninstall_RadioButton;
        internal System.Windows.Forms.RadioButton Action_Install_RadioButton;
        internal System.Windows.Forms.RadioButton Action_List_Missing_RadioButton;
        internal System.Windows.Forms.Label Label16;
        internal System.Windows.Forms.Label Label5;
        internal System.Windows.Forms.Label Label4;
        internal System.Windows.Forms.NumericUpDown Reboot_NumericUpDown;
        internal System.Windows.Forms.GroupBox GroupBox5;
        internal System.Windows.Forms.TextBox WSUS_TargetGroup_TextBox;
        internal System.Windows.Forms.Label WSUS_Groups_Label;
        internal System.Windows.Forms.TextBox WSUS_TextBox;
        internal System.Windows.Forms.RadioButton WSUS_RadioButton;
        internal System.Windows.Forms.RadioButton WU_RadioButton;
        internal System.Windows.Forms.Label Label3;
        internal System.Windows.Forms.Label Label2;
        internal System.Windows.Forms.GroupBox GroupBox2;
        internal System.Windows.Forms.Button Recommended_Categories_Button;
        internal System.Windows.Forms.Button All_Categories_Button;
        internal System.Windows.Forms.TextBox Date_TextBox;
        internal System.Windows.Forms.TextBox Title_TextBox;
        internal System.Windows.Forms.Label Label18;
        internal System.Windows.Forms.Label Label17;
        internal System.Windows.Forms.TextBox KB_TextBox;
        internal System.Windows.Forms.Label Label8;
        internal System.Windows.Forms.Label Label7;
        internal System.Windows.Forms.CheckedListBox Categories_ListBox;
        internal System.Windows.Forms.CheckedListBox Update_Type_ListBox;
        internal System.Windows.Forms.GroupBox GroupBox3;
        internal System.Windows.Forms.ComboBox Mail_Server_ComboBox;
        internal System.Windows.Forms.Button Mail_Test_Button;
        internal System.Windows.Forms.GroupBox GroupBox9;
        internal System.Windows.Forms.GroupBox GroupBox8;
        internal System.Windows.Forms.RadioButton Log_Append_Radiobutton;
        internal System.Windows.Forms.RadioButton Log_OverWrite_RadioButton;
        internal System.Windows.Forms.TextBox Mail_To_TextBox;
        internal System.Windows.Forms.Label Label21;
        internal System.Windows.Forms.TextBox Mail_From_TextBox;
        internal System.Windows.Forms.Label Label20;
        internal System.Windows.Forms.TextBox Mail_Password_TextBox;
        internal System.Windows.Forms.Label Label15;
        internal System.Windows.Forms.TextBox Mail_UserName_TextBox;
        internal System.Windows.Forms.Label Label14;
        internal System.Windows.Forms.NumericUpDown Mail_ServerPort_NumericUpDown;
        internal System.Windows.Forms.Label Label13;
        internal System.Windows.Forms.Label Label12;
        internal System.Windows.Forms.Label Label10;
        internal System.Windows.Forms.TextBox LogFile_TextBox;
        internal System.Windows.Forms.Label Label9;
        internal System.Windows.Forms.Button NewVersion_Button;
        internal System.Windows.Forms.GroupBox GroupBox4;
        internal System.Windows.Forms.ListView The_Selected_ListView;
        internal System.Windows.Forms.ImageList TrafficLight_ImageList;
        internal System.Windows.Forms.Button Status_Button;
        internal System.Windows.Forms.Button Clear_Button;
        internal System.Windows.Forms.Button Execute_Button;
        internal System.Windows.Forms.Button Exit_Button;
        internal System.Windows.Forms.Button Client_Input_Button;
        internal System.Windows.Forms.Button Client_This_Button;
        internal System.Windows.Forms.ContextMenuStrip The_Selected_ContextMenu;
        internal System.Windows.Forms.ToolStripMenuItem Clear;
        internal System.Windows.Forms.ToolStripMenuItem Status;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator1;
        internal System.Windows.Forms.ToolStripMenuItem AdminShare;
        internal System.Windows.Forms.ToolStripMenuItem ComputerManager;
        internal System.Windows.Forms.ToolStripMenuItem RemoteCommandBtn;
        internal System.Windows.Forms.ToolStripMenuItem RemoteDesktop;
        internal System.Windows.Forms.ToolStripSeparator ToolStripSeparator2;
        internal System.Windows.Forms.ToolStripMenuItem Reboot;
        internal System.Windows.Forms.ToolStripMenuItem Shutdown;
        internal System.Windows.Forms.GroupBox Output_GroupBox;
        internal System.Windows.Forms.Panel Panel1;
        internal System.Windows.Forms.PictureBox PictureBox3;
        internal System.Windows.Forms.PictureBox PictureBox1;
        internal System.Windows.Forms.PictureBox PictureBox2;
        internal System.Windows.Forms.Label Label11;
        internal System.Windows.Forms.OpenFileDialog OpenFileDialog;
        internal System.Windows.Forms.Timer Timer1;
        internal System.Windows.Forms.PictureBox Restart_PictureBox;
        internal System.Windows.Forms.Timer Timer2;
    }
}
