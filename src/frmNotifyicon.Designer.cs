using System.Drawing;
using System.Windows.Forms;

namespace NCD_Notify
{
    partial class frmNotifyicon
    {
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(frmNotifyicon));
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea1 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series1 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series2 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.ChartArea chartArea2 = new System.Windows.Forms.DataVisualization.Charting.ChartArea();
            System.Windows.Forms.DataVisualization.Charting.Series series3 = new System.Windows.Forms.DataVisualization.Charting.Series();
            System.Windows.Forms.DataVisualization.Charting.Series series4 = new System.Windows.Forms.DataVisualization.Charting.Series();
            this.notifyIcon1 = new System.Windows.Forms.NotifyIcon(this.components);
            this.contextMenuStrip1 = new System.Windows.Forms.ContextMenuStrip(this.components);
            this.configToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.exitToolStripMenuItem = new System.Windows.Forms.ToolStripMenuItem();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.imageList1 = new System.Windows.Forms.ImageList(this.components);
            this.label3 = new System.Windows.Forms.Label();
            this.txtPatien_Name = new System.Windows.Forms.TextBox();
            this.btnOK = new System.Windows.Forms.Button();
            this.btnExit = new System.Windows.Forms.Button();
            this.tabCVDRisk = new System.Windows.Forms.TabControl();
            this.tabSummary = new System.Windows.Forms.TabPage();
            this.tabCVDGFR = new System.Windows.Forms.TabPage();
            this.tabEye = new System.Windows.Forms.TabPage();
            this.tabFoot = new System.Windows.Forms.TabPage();
            this.tabCARB = new System.Windows.Forms.TabPage();
            this.tabGraph = new System.Windows.Forms.TabPage();
            this.tabDocotr = new System.Windows.Forms.TabPage();
            this.label51 = new System.Windows.Forms.Label();
            this.lblClinic = new System.Windows.Forms.Label();
            this.label63 = new System.Windows.Forms.Label();
            this.lblClinice_member_status = new System.Windows.Forms.Label();
            this.label59 = new System.Windows.Forms.Label();
            this.lblAge = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.lblLastVstdate = new System.Windows.Forms.Label();
            this.label61 = new System.Windows.Forms.Label();
            this.lblSmoking = new System.Windows.Forms.Label();
            this.gbCVD = new System.Windows.Forms.GroupBox();
            this.pictureBox1 = new System.Windows.Forms.PictureBox();
            this.label52 = new System.Windows.Forms.Label();
            this.lblLab_Order_date = new System.Windows.Forms.Label();
            this.label54 = new System.Windows.Forms.Label();
            this.lblCholesterol = new System.Windows.Forms.Label();
            this.label56 = new System.Windows.Forms.Label();
            this.lblLDL = new System.Windows.Forms.Label();
            this.label55 = new System.Windows.Forms.Label();
            this.lblHDL = new System.Windows.Forms.Label();
            this.label53 = new System.Windows.Forms.Label();
            this.lblBPS = new System.Windows.Forms.Label();
            this.label58 = new System.Windows.Forms.Label();
            this.lblState = new System.Windows.Forms.Label();
            this.label57 = new System.Windows.Forms.Label();
            this.lblRiskScore = new System.Windows.Forms.Label();
            this.label60 = new System.Windows.Forms.Label();
            this.textBox1 = new System.Windows.Forms.TextBox();
            this.gbEgfr = new System.Windows.Forms.GroupBox();
            this.pictureBox2 = new System.Windows.Forms.PictureBox();
            this.label75 = new System.Windows.Forms.Label();
            this.lblLab_Creatinine = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.lblCreatinine = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.lblEgfr = new System.Windows.Forms.Label();
            this.gbCARB = new System.Windows.Forms.GroupBox();
            this.pictureBox5 = new System.Windows.Forms.PictureBox();
            this.label78 = new System.Windows.Forms.Label();
            this.lblHeight = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.lblWeight = new System.Windows.Forms.Label();
            this.label68 = new System.Windows.Forms.Label();
            this.lblBMI = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.lblCARB = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.gbEye = new System.Windows.Forms.GroupBox();
            this.pictureBox3 = new System.Windows.Forms.PictureBox();
            this.label69 = new System.Windows.Forms.Label();
            this.lblEyeScreen = new System.Windows.Forms.Label();
            this.label67 = new System.Windows.Forms.Label();
            this.lblEyeleft = new System.Windows.Forms.Label();
            this.label65 = new System.Windows.Forms.Label();
            this.lblEyeRight = new System.Windows.Forms.Label();
            this.gbFoot = new System.Windows.Forms.GroupBox();
            this.pictureBox4 = new System.Windows.Forms.PictureBox();
            this.label74 = new System.Windows.Forms.Label();
            this.lblScreeFoot = new System.Windows.Forms.Label();
            this.label70 = new System.Windows.Forms.Label();
            this.lblFootleft = new System.Windows.Forms.Label();
            this.label66 = new System.Windows.Forms.Label();
            this.lblFootRight = new System.Windows.Forms.Label();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.dtgPerson = new System.Windows.Forms.DataGridView();
            this.label4 = new System.Windows.Forms.Label();
            this.textBox2 = new System.Windows.Forms.TextBox();
            this.btnShowAll = new System.Windows.Forms.Button();
            this.dtgGFR = new System.Windows.Forms.DataGridView();
            this.label2 = new System.Windows.Forms.Label();
            this.txtScreendate = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtScreen_type = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtEye_result_left = new System.Windows.Forms.TextBox();
            this.label16 = new System.Windows.Forms.Label();
            this.txtEye_result_right = new System.Windows.Forms.TextBox();
            this.label6 = new System.Windows.Forms.Label();
            this.txtVa_left = new System.Windows.Forms.TextBox();
            this.label15 = new System.Windows.Forms.Label();
            this.txtVa_right = new System.Windows.Forms.TextBox();
            this.label7 = new System.Windows.Forms.Label();
            this.txtIop_left = new System.Windows.Forms.TextBox();
            this.label14 = new System.Windows.Forms.Label();
            this.txtIop_right = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtME = new System.Windows.Forms.TextBox();
            this.label13 = new System.Windows.Forms.Label();
            this.txtLaser = new System.Windows.Forms.TextBox();
            this.label12 = new System.Windows.Forms.Label();
            this.txtCataract = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtBlindness = new System.Windows.Forms.TextBox();
            this.label10 = new System.Windows.Forms.Label();
            this.txtTreatment = new System.Windows.Forms.TextBox();
            this.label11 = new System.Windows.Forms.Label();
            this.txtRemark = new System.Windows.Forms.TextBox();
            this.cboHas_eye_cormobidity = new System.Windows.Forms.CheckBox();
            this.label39 = new System.Windows.Forms.Label();
            this.txtscreen_date = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtdmht_foot_screen_result_left = new System.Windows.Forms.TextBox();
            this.label19 = new System.Windows.Forms.Label();
            this.txtdmht_foot_screen_result_right = new System.Windows.Forms.TextBox();
            this.label21 = new System.Windows.Forms.Label();
            this.txtdmht_foot_screen_ulcer_name = new System.Windows.Forms.TextBox();
            this.label20 = new System.Windows.Forms.Label();
            this.txtdmht_foot_screen_history_ulcer_name = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.txtdmht_foot_screen_history_amputation_name = new System.Windows.Forms.TextBox();
            this.label22 = new System.Windows.Forms.Label();
            this.txtdmht_foot_screen_history_amputation_date = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtshoes_screen_text = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtdmht_foot_screen_nail_name = new System.Windows.Forms.TextBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtdmht_foot_screen_wart_name = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtdmht_foot_screen_footshape_name = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtdmht_foot_screen_hair_name = new System.Windows.Forms.TextBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtdmht_foot_screen_temperature_name = new System.Windows.Forms.TextBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtdmht_foot_screen_tenia_name = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtdmht_foot_screen_skin_color_name = new System.Windows.Forms.TextBox();
            this.label32 = new System.Windows.Forms.Label();
            this.txtdmht_foot_screen_sensory_name = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtdmht_foot_screen_die_skin_name = new System.Windows.Forms.TextBox();
            this.label34 = new System.Windows.Forms.Label();
            this.txtdmht_foot_screen_posterior_tibial_left_name = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.txtdmht_foot_screen_posterior_tibial_right_name = new System.Windows.Forms.TextBox();
            this.label36 = new System.Windows.Forms.Label();
            this.txtdmht_foot_screen_dorsalis_pedis_left_name = new System.Windows.Forms.TextBox();
            this.label37 = new System.Windows.Forms.Label();
            this.txtdmht_foot_screen_dorsalis_pedis_right_name = new System.Windows.Forms.TextBox();
            this.label38 = new System.Windows.Forms.Label();
            this.txtdmht_foot_screen_history_sensory_name = new System.Windows.Forms.TextBox();
            this.cbohas_foot_cormobidity = new System.Windows.Forms.CheckBox();
            this.label44 = new System.Windows.Forms.Label();
            this.txtScreenCarbDate = new System.Windows.Forms.TextBox();
            this.label45 = new System.Windows.Forms.Label();
            this.txtHeight = new System.Windows.Forms.TextBox();
            this.label46 = new System.Windows.Forms.Label();
            this.txtBW = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.txtBMI = new System.Windows.Forms.TextBox();
            this.label48 = new System.Windows.Forms.Label();
            this.txtCARB = new System.Windows.Forms.TextBox();
            this.label49 = new System.Windows.Forms.Label();
            this.label50 = new System.Windows.Forms.Label();
            this.chartCVD_risk = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.chartGFR = new System.Windows.Forms.DataVisualization.Charting.Chart();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.label43 = new System.Windows.Forms.Label();
            this.mskAge = new System.Windows.Forms.MaskedTextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.mskSBP = new System.Windows.Forms.MaskedTextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.mskChl = new System.Windows.Forms.MaskedTextBox();
            this.rboSmoke = new System.Windows.Forms.RadioButton();
            this.rboDonSmoke = new System.Windows.Forms.RadioButton();
            this.btnRecal = new System.Windows.Forms.Button();
            this.btnRefresh = new System.Windows.Forms.Button();
            this.txtColorChart = new System.Windows.Forms.TextBox();
            this.ptbState = new System.Windows.Forms.PictureBox();
            this.contextMenuStrip1.SuspendLayout();
            this.tabCVDRisk.SuspendLayout();
            this.tabSummary.SuspendLayout();
            this.tabCVDGFR.SuspendLayout();
            this.tabEye.SuspendLayout();
            this.tabFoot.SuspendLayout();
            this.tabCARB.SuspendLayout();
            this.tabGraph.SuspendLayout();
            this.tabDocotr.SuspendLayout();
            this.gbCVD.SuspendLayout();
            this.gbEgfr.SuspendLayout();
            this.gbCARB.SuspendLayout();
            this.gbEye.SuspendLayout();
            this.gbFoot.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.groupBox3.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPerson)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgGFR)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbState)).BeginInit();
            this.SuspendLayout();
            // 
            // notifyIcon1
            // 
            this.notifyIcon1.ContextMenuStrip = this.contextMenuStrip1;
            this.notifyIcon1.Icon = ((System.Drawing.Icon)(resources.GetObject("notifyIcon1.Icon")));
            this.notifyIcon1.Text = "NCD Notify";
            this.notifyIcon1.Visible = true;
            // 
            // contextMenuStrip1
            // 
            this.contextMenuStrip1.Items.AddRange(new System.Windows.Forms.ToolStripItem[] {
            this.configToolStripMenuItem,
            this.exitToolStripMenuItem});
            this.contextMenuStrip1.Name = "contextMenuStrip1";
            this.contextMenuStrip1.Size = new System.Drawing.Size(221, 48);
            this.contextMenuStrip1.DoubleClick += new System.EventHandler(this.contextMenuStrip1_DoubleClick);
            // 
            // configToolStripMenuItem
            // 
            this.configToolStripMenuItem.Name = "configToolStripMenuItem";
            this.configToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.configToolStripMenuItem.Text = "ตั้งค่าการเชื่อมต่อฐานข้อมูล";
            this.configToolStripMenuItem.Click += new System.EventHandler(this.configToolStripMenuItem_Click);
            // 
            // exitToolStripMenuItem
            // 
            this.exitToolStripMenuItem.Name = "exitToolStripMenuItem";
            this.exitToolStripMenuItem.Size = new System.Drawing.Size(220, 22);
            this.exitToolStripMenuItem.Text = "ออกจากโปรแกรม";
            this.exitToolStripMenuItem.Click += new System.EventHandler(this.exitToolStripMenuItem_Click);
            // 
            // timer1
            // 
            this.timer1.Interval = 2000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // imageList1
            // 
            this.imageList1.ColorDepth = System.Windows.Forms.ColorDepth.Depth8Bit;
            this.imageList1.ImageSize = new System.Drawing.Size(16, 16);
            this.imageList1.TransparentColor = System.Drawing.Color.Transparent;
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 16);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(77, 13);
            this.label3.TabIndex = 0;
            this.label3.Text = "ผู้ป่วย :";
            // 
            // txtPatien_Name
            // 
            this.txtPatien_Name.ReadOnly = true;
            this.txtPatien_Name.Location = new System.Drawing.Point(70, 12);
            this.txtPatien_Name.Name = "txtPatien_Name";
            this.txtPatien_Name.Size = new System.Drawing.Size(560, 20);
            this.txtPatien_Name.TabIndex = 1;
            // 
            // btnOK
            // 
            this.btnOK.UseVisualStyleBackColor = true;
            this.btnOK.Location = new System.Drawing.Point(650, 8);
            this.btnOK.Name = "btnOK";
            this.btnOK.Size = new System.Drawing.Size(115, 28);
            this.btnOK.TabIndex = 2;
            this.btnOK.Text = "ย่อไปที่ Tray";
            this.btnOK.Click += new System.EventHandler(this.btnOK_Click);
            // 
            // btnExit
            // 
            this.btnExit.UseVisualStyleBackColor = true;
            this.btnExit.Location = new System.Drawing.Point(775, 8);
            this.btnExit.Name = "btnExit";
            this.btnExit.Size = new System.Drawing.Size(115, 28);
            this.btnExit.TabIndex = 3;
            this.btnExit.Text = "ปิดโปรแกรม";
            this.btnExit.Click += new System.EventHandler(this.btnExit_Click);
            // 
            // tabCVDRisk
            // 
            this.tabCVDRisk.Controls.Add(this.tabSummary);
            this.tabCVDRisk.Controls.Add(this.tabCVDGFR);
            this.tabCVDRisk.Controls.Add(this.tabEye);
            this.tabCVDRisk.Controls.Add(this.tabFoot);
            this.tabCVDRisk.Controls.Add(this.tabCARB);
            this.tabCVDRisk.Controls.Add(this.tabGraph);
            this.tabCVDRisk.Controls.Add(this.tabDocotr);
            this.tabCVDRisk.SelectedIndex = 0;
            this.tabCVDRisk.Location = new System.Drawing.Point(12, 44);
            this.tabCVDRisk.Name = "tabCVDRisk";
            this.tabCVDRisk.Size = new System.Drawing.Size(878, 590);
            this.tabCVDRisk.TabIndex = 11;
            this.tabCVDRisk.Selected += new System.Windows.Forms.TabControlEventHandler(this.tabCVDRisk_Selected);
            // 
            // tabSummary
            // 
            this.tabSummary.Controls.Add(this.label51);
            this.tabSummary.Controls.Add(this.lblClinic);
            this.tabSummary.Controls.Add(this.label63);
            this.tabSummary.Controls.Add(this.lblClinice_member_status);
            this.tabSummary.Controls.Add(this.label59);
            this.tabSummary.Controls.Add(this.lblAge);
            this.tabSummary.Controls.Add(this.label62);
            this.tabSummary.Controls.Add(this.lblLastVstdate);
            this.tabSummary.Controls.Add(this.label61);
            this.tabSummary.Controls.Add(this.lblSmoking);
            this.tabSummary.Controls.Add(this.gbCVD);
            this.tabSummary.Controls.Add(this.gbEgfr);
            this.tabSummary.Controls.Add(this.gbCARB);
            this.tabSummary.Controls.Add(this.gbEye);
            this.tabSummary.Controls.Add(this.gbFoot);
            this.tabSummary.Padding = new System.Windows.Forms.Padding(3);
            this.tabSummary.UseVisualStyleBackColor = true;
            this.tabSummary.Location = new System.Drawing.Point(4, 22);
            this.tabSummary.Name = "tabSummary";
            this.tabSummary.Size = new System.Drawing.Size(870, 564);
            this.tabSummary.Text = "สรุปข้อมูล";
            // 
            // tabCVDGFR
            // 
            this.tabCVDGFR.Controls.Add(this.groupBox2);
            this.tabCVDGFR.Controls.Add(this.label4);
            this.tabCVDGFR.Controls.Add(this.textBox2);
            this.tabCVDGFR.Controls.Add(this.btnShowAll);
            this.tabCVDGFR.Controls.Add(this.dtgGFR);
            this.tabCVDGFR.Padding = new System.Windows.Forms.Padding(3);
            this.tabCVDGFR.UseVisualStyleBackColor = true;
            this.tabCVDGFR.Location = new System.Drawing.Point(4, 22);
            this.tabCVDGFR.Name = "tabCVDGFR";
            this.tabCVDGFR.Size = new System.Drawing.Size(870, 564);
            this.tabCVDGFR.Text = "ประวัติ CVD Risk / eGFR";
            this.tabCVDGFR.PaddingChanged += new System.EventHandler(this.tabCVDGFR_PaddingChanged);
            // 
            // tabEye
            // 
            this.tabEye.Controls.Add(this.label2);
            this.tabEye.Controls.Add(this.txtScreendate);
            this.tabEye.Controls.Add(this.label5);
            this.tabEye.Controls.Add(this.txtScreen_type);
            this.tabEye.Controls.Add(this.label17);
            this.tabEye.Controls.Add(this.txtEye_result_left);
            this.tabEye.Controls.Add(this.label16);
            this.tabEye.Controls.Add(this.txtEye_result_right);
            this.tabEye.Controls.Add(this.label6);
            this.tabEye.Controls.Add(this.txtVa_left);
            this.tabEye.Controls.Add(this.label15);
            this.tabEye.Controls.Add(this.txtVa_right);
            this.tabEye.Controls.Add(this.label7);
            this.tabEye.Controls.Add(this.txtIop_left);
            this.tabEye.Controls.Add(this.label14);
            this.tabEye.Controls.Add(this.txtIop_right);
            this.tabEye.Controls.Add(this.label8);
            this.tabEye.Controls.Add(this.txtME);
            this.tabEye.Controls.Add(this.label13);
            this.tabEye.Controls.Add(this.txtLaser);
            this.tabEye.Controls.Add(this.label12);
            this.tabEye.Controls.Add(this.txtCataract);
            this.tabEye.Controls.Add(this.label9);
            this.tabEye.Controls.Add(this.txtBlindness);
            this.tabEye.Controls.Add(this.label10);
            this.tabEye.Controls.Add(this.txtTreatment);
            this.tabEye.Controls.Add(this.label11);
            this.tabEye.Controls.Add(this.txtRemark);
            this.tabEye.Controls.Add(this.cboHas_eye_cormobidity);
            this.tabEye.Padding = new System.Windows.Forms.Padding(3);
            this.tabEye.UseVisualStyleBackColor = true;
            this.tabEye.Location = new System.Drawing.Point(4, 22);
            this.tabEye.Name = "tabEye";
            this.tabEye.Size = new System.Drawing.Size(870, 564);
            this.tabEye.Text = "ตรวจตา";
            // 
            // tabFoot
            // 
            this.tabFoot.Controls.Add(this.label39);
            this.tabFoot.Controls.Add(this.txtscreen_date);
            this.tabFoot.Controls.Add(this.label18);
            this.tabFoot.Controls.Add(this.txtdmht_foot_screen_result_left);
            this.tabFoot.Controls.Add(this.label19);
            this.tabFoot.Controls.Add(this.txtdmht_foot_screen_result_right);
            this.tabFoot.Controls.Add(this.label21);
            this.tabFoot.Controls.Add(this.txtdmht_foot_screen_ulcer_name);
            this.tabFoot.Controls.Add(this.label20);
            this.tabFoot.Controls.Add(this.txtdmht_foot_screen_history_ulcer_name);
            this.tabFoot.Controls.Add(this.label23);
            this.tabFoot.Controls.Add(this.txtdmht_foot_screen_history_amputation_name);
            this.tabFoot.Controls.Add(this.label22);
            this.tabFoot.Controls.Add(this.txtdmht_foot_screen_history_amputation_date);
            this.tabFoot.Controls.Add(this.label25);
            this.tabFoot.Controls.Add(this.txtshoes_screen_text);
            this.tabFoot.Controls.Add(this.label26);
            this.tabFoot.Controls.Add(this.txtdmht_foot_screen_nail_name);
            this.tabFoot.Controls.Add(this.label24);
            this.tabFoot.Controls.Add(this.txtdmht_foot_screen_wart_name);
            this.tabFoot.Controls.Add(this.label27);
            this.tabFoot.Controls.Add(this.txtdmht_foot_screen_footshape_name);
            this.tabFoot.Controls.Add(this.label28);
            this.tabFoot.Controls.Add(this.txtdmht_foot_screen_hair_name);
            this.tabFoot.Controls.Add(this.label29);
            this.tabFoot.Controls.Add(this.txtdmht_foot_screen_temperature_name);
            this.tabFoot.Controls.Add(this.label30);
            this.tabFoot.Controls.Add(this.txtdmht_foot_screen_tenia_name);
            this.tabFoot.Controls.Add(this.label31);
            this.tabFoot.Controls.Add(this.txtdmht_foot_screen_skin_color_name);
            this.tabFoot.Controls.Add(this.label32);
            this.tabFoot.Controls.Add(this.txtdmht_foot_screen_sensory_name);
            this.tabFoot.Controls.Add(this.label33);
            this.tabFoot.Controls.Add(this.txtdmht_foot_screen_die_skin_name);
            this.tabFoot.Controls.Add(this.label34);
            this.tabFoot.Controls.Add(this.txtdmht_foot_screen_posterior_tibial_left_name);
            this.tabFoot.Controls.Add(this.label35);
            this.tabFoot.Controls.Add(this.txtdmht_foot_screen_posterior_tibial_right_name);
            this.tabFoot.Controls.Add(this.label36);
            this.tabFoot.Controls.Add(this.txtdmht_foot_screen_dorsalis_pedis_left_name);
            this.tabFoot.Controls.Add(this.label37);
            this.tabFoot.Controls.Add(this.txtdmht_foot_screen_dorsalis_pedis_right_name);
            this.tabFoot.Controls.Add(this.label38);
            this.tabFoot.Controls.Add(this.txtdmht_foot_screen_history_sensory_name);
            this.tabFoot.Controls.Add(this.cbohas_foot_cormobidity);
            this.tabFoot.Padding = new System.Windows.Forms.Padding(3);
            this.tabFoot.UseVisualStyleBackColor = true;
            this.tabFoot.Location = new System.Drawing.Point(4, 22);
            this.tabFoot.Name = "tabFoot";
            this.tabFoot.Size = new System.Drawing.Size(870, 564);
            this.tabFoot.Text = "ตรวจเท้า";
            // 
            // tabCARB
            // 
            this.tabCARB.Controls.Add(this.label44);
            this.tabCARB.Controls.Add(this.txtScreenCarbDate);
            this.tabCARB.Controls.Add(this.label45);
            this.tabCARB.Controls.Add(this.txtHeight);
            this.tabCARB.Controls.Add(this.label46);
            this.tabCARB.Controls.Add(this.txtBW);
            this.tabCARB.Controls.Add(this.label47);
            this.tabCARB.Controls.Add(this.txtBMI);
            this.tabCARB.Controls.Add(this.label48);
            this.tabCARB.Controls.Add(this.txtCARB);
            this.tabCARB.Controls.Add(this.label49);
            this.tabCARB.Controls.Add(this.label50);
            this.tabCARB.Padding = new System.Windows.Forms.Padding(3);
            this.tabCARB.UseVisualStyleBackColor = true;
            this.tabCARB.Location = new System.Drawing.Point(4, 22);
            this.tabCARB.Name = "tabCARB";
            this.tabCARB.Size = new System.Drawing.Size(870, 564);
            this.tabCARB.Text = "คาร์โบไฮเดรต";
            // 
            // tabGraph
            // 
            this.tabGraph.Controls.Add(this.chartCVD_risk);
            this.tabGraph.Controls.Add(this.chartGFR);
            this.tabGraph.Padding = new System.Windows.Forms.Padding(3);
            this.tabGraph.UseVisualStyleBackColor = true;
            this.tabGraph.Location = new System.Drawing.Point(4, 22);
            this.tabGraph.Name = "tabGraph";
            this.tabGraph.Size = new System.Drawing.Size(870, 564);
            this.tabGraph.Text = "กราฟ";
            // 
            // tabDocotr
            // 
            this.tabDocotr.Controls.Add(this.groupBox3);
            this.tabDocotr.Padding = new System.Windows.Forms.Padding(3);
            this.tabDocotr.UseVisualStyleBackColor = true;
            this.tabDocotr.Location = new System.Drawing.Point(4, 22);
            this.tabDocotr.Name = "tabDocotr";
            this.tabDocotr.Size = new System.Drawing.Size(870, 564);
            this.tabDocotr.Text = "ทดลองคำนวณ (แพทย์)";
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(10, 12);
            this.label51.Name = "label51";
            this.label51.Size = new System.Drawing.Size(70, 13);
            this.label51.TabIndex = 4;
            this.label51.Text = "คลินิก :";
            // 
            // lblClinic
            // 
            this.lblClinic.AutoSize = true;
            this.lblClinic.Location = new System.Drawing.Point(130, 12);
            this.lblClinic.Name = "lblClinic";
            this.lblClinic.Size = new System.Drawing.Size(280, 13);
            this.lblClinic.TabIndex = 5;
            this.lblClinic.Text = "-";
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(10, 34);
            this.label63.Name = "label63";
            this.label63.Size = new System.Drawing.Size(105, 13);
            this.label63.TabIndex = 6;
            this.label63.Text = "สถานะสมาชิก :";
            // 
            // lblClinice_member_status
            // 
            this.lblClinice_member_status.AutoSize = true;
            this.lblClinice_member_status.Location = new System.Drawing.Point(130, 34);
            this.lblClinice_member_status.Name = "lblClinice_member_status";
            this.lblClinice_member_status.Size = new System.Drawing.Size(280, 13);
            this.lblClinice_member_status.TabIndex = 7;
            this.lblClinice_member_status.Text = "-";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(10, 56);
            this.label59.Name = "label59";
            this.label59.Size = new System.Drawing.Size(91, 13);
            this.label59.TabIndex = 8;
            this.label59.Text = "อายุ (ปี) :";
            // 
            // lblAge
            // 
            this.lblAge.AutoSize = true;
            this.lblAge.Location = new System.Drawing.Point(130, 56);
            this.lblAge.Name = "lblAge";
            this.lblAge.Size = new System.Drawing.Size(280, 13);
            this.lblAge.TabIndex = 9;
            this.lblAge.Text = "-";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(440, 12);
            this.label62.Name = "label62";
            this.label62.Size = new System.Drawing.Size(147, 13);
            this.label62.TabIndex = 10;
            this.label62.Text = "มารับบริการล่าสุด :";
            // 
            // lblLastVstdate
            // 
            this.lblLastVstdate.AutoSize = true;
            this.lblLastVstdate.Location = new System.Drawing.Point(560, 12);
            this.lblLastVstdate.Name = "lblLastVstdate";
            this.lblLastVstdate.Size = new System.Drawing.Size(290, 13);
            this.lblLastVstdate.TabIndex = 11;
            this.lblLastVstdate.Text = "-";
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(440, 34);
            this.label61.Name = "label61";
            this.label61.Size = new System.Drawing.Size(112, 13);
            this.label61.TabIndex = 12;
            this.label61.Text = "การสูบบุหรี่ :";
            // 
            // lblSmoking
            // 
            this.lblSmoking.AutoSize = true;
            this.lblSmoking.Location = new System.Drawing.Point(560, 34);
            this.lblSmoking.Name = "lblSmoking";
            this.lblSmoking.Size = new System.Drawing.Size(290, 13);
            this.lblSmoking.TabIndex = 13;
            this.lblSmoking.Text = "-";
            // 
            // gbCVD
            // 
            this.gbCVD.Controls.Add(this.pictureBox1);
            this.gbCVD.Controls.Add(this.label52);
            this.gbCVD.Controls.Add(this.lblLab_Order_date);
            this.gbCVD.Controls.Add(this.label54);
            this.gbCVD.Controls.Add(this.lblCholesterol);
            this.gbCVD.Controls.Add(this.label56);
            this.gbCVD.Controls.Add(this.lblLDL);
            this.gbCVD.Controls.Add(this.label55);
            this.gbCVD.Controls.Add(this.lblHDL);
            this.gbCVD.Controls.Add(this.label53);
            this.gbCVD.Controls.Add(this.lblBPS);
            this.gbCVD.Controls.Add(this.label58);
            this.gbCVD.Controls.Add(this.lblState);
            this.gbCVD.Controls.Add(this.label57);
            this.gbCVD.Controls.Add(this.lblRiskScore);
            this.gbCVD.Controls.Add(this.label60);
            this.gbCVD.Controls.Add(this.textBox1);
            this.gbCVD.TabStop = false;
            this.gbCVD.Location = new System.Drawing.Point(10, 84);
            this.gbCVD.Name = "gbCVD";
            this.gbCVD.Size = new System.Drawing.Size(420, 290);
            this.gbCVD.TabIndex = 31;
            this.gbCVD.Text = "CVD Risk";
            this.gbCVD.Paint += new System.Windows.Forms.PaintEventHandler(this.gbCVD_Paint);
            // 
            // pictureBox1
            // 
            this.pictureBox1.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox1.TabStop = false;
            this.pictureBox1.Location = new System.Drawing.Point(362, 18);
            this.pictureBox1.Name = "pictureBox1";
            this.pictureBox1.Size = new System.Drawing.Size(48, 48);
            this.pictureBox1.TabIndex = 14;
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(10, 24);
            this.label52.Name = "label52";
            this.label52.Size = new System.Drawing.Size(126, 13);
            this.label52.TabIndex = 15;
            this.label52.Text = "วันที่ตรวจ LAB :";
            // 
            // lblLab_Order_date
            // 
            this.lblLab_Order_date.AutoSize = true;
            this.lblLab_Order_date.Location = new System.Drawing.Point(150, 24);
            this.lblLab_Order_date.Name = "lblLab_Order_date";
            this.lblLab_Order_date.Size = new System.Drawing.Size(200, 13);
            this.lblLab_Order_date.TabIndex = 16;
            this.lblLab_Order_date.Text = "-";
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(10, 48);
            this.label54.Name = "label54";
            this.label54.Size = new System.Drawing.Size(105, 13);
            this.label54.TabIndex = 17;
            this.label54.Text = "Cholesterol :";
            // 
            // lblCholesterol
            // 
            this.lblCholesterol.AutoSize = true;
            this.lblCholesterol.Location = new System.Drawing.Point(150, 48);
            this.lblCholesterol.Name = "lblCholesterol";
            this.lblCholesterol.Size = new System.Drawing.Size(200, 13);
            this.lblCholesterol.TabIndex = 18;
            this.lblCholesterol.Text = "-";
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(10, 72);
            this.label56.Name = "label56";
            this.label56.Size = new System.Drawing.Size(49, 13);
            this.label56.TabIndex = 19;
            this.label56.Text = "LDL :";
            // 
            // lblLDL
            // 
            this.lblLDL.AutoSize = true;
            this.lblLDL.Location = new System.Drawing.Point(150, 72);
            this.lblLDL.Name = "lblLDL";
            this.lblLDL.Size = new System.Drawing.Size(200, 13);
            this.lblLDL.TabIndex = 20;
            this.lblLDL.Text = "-";
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(10, 96);
            this.label55.Name = "label55";
            this.label55.Size = new System.Drawing.Size(49, 13);
            this.label55.TabIndex = 21;
            this.label55.Text = "HDL :";
            // 
            // lblHDL
            // 
            this.lblHDL.AutoSize = true;
            this.lblHDL.Location = new System.Drawing.Point(150, 96);
            this.lblHDL.Name = "lblHDL";
            this.lblHDL.Size = new System.Drawing.Size(200, 13);
            this.lblHDL.TabIndex = 22;
            this.lblHDL.Text = "-";
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(10, 120);
            this.label53.Name = "label53";
            this.label53.Size = new System.Drawing.Size(49, 13);
            this.label53.TabIndex = 23;
            this.label53.Text = "SBP :";
            // 
            // lblBPS
            // 
            this.lblBPS.AutoSize = true;
            this.lblBPS.Location = new System.Drawing.Point(150, 120);
            this.lblBPS.Name = "lblBPS";
            this.lblBPS.Size = new System.Drawing.Size(200, 13);
            this.lblBPS.TabIndex = 24;
            this.lblBPS.Text = "-";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(10, 144);
            this.label58.Name = "label58";
            this.label58.Size = new System.Drawing.Size(133, 13);
            this.label58.TabIndex = 25;
            this.label58.Text = "ระดับความเสี่ยง :";
            // 
            // lblState
            // 
            this.lblState.AutoSize = true;
            this.lblState.Location = new System.Drawing.Point(150, 144);
            this.lblState.Name = "lblState";
            this.lblState.Size = new System.Drawing.Size(200, 13);
            this.lblState.TabIndex = 26;
            this.lblState.Text = "-";
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(10, 168);
            this.label57.Name = "label57";
            this.label57.Size = new System.Drawing.Size(126, 13);
            this.label57.TabIndex = 27;
            this.label57.Text = "ความเสี่ยง (%) :";
            // 
            // lblRiskScore
            // 
            this.lblRiskScore.AutoSize = true;
            this.lblRiskScore.Location = new System.Drawing.Point(150, 168);
            this.lblRiskScore.Name = "lblRiskScore";
            this.lblRiskScore.Size = new System.Drawing.Size(200, 13);
            this.lblRiskScore.TabIndex = 28;
            this.lblRiskScore.Text = "-";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(10, 196);
            this.label60.Name = "label60";
            this.label60.Size = new System.Drawing.Size(126, 13);
            this.label60.TabIndex = 29;
            this.label60.Text = "ค่าที่ใช้คำนวณ :";
            // 
            // textBox1
            // 
            this.textBox1.Multiline = true;
            this.textBox1.ReadOnly = true;
            this.textBox1.Location = new System.Drawing.Point(10, 214);
            this.textBox1.Name = "textBox1";
            this.textBox1.Size = new System.Drawing.Size(400, 64);
            this.textBox1.TabIndex = 30;
            // 
            // gbEgfr
            // 
            this.gbEgfr.Controls.Add(this.pictureBox2);
            this.gbEgfr.Controls.Add(this.label75);
            this.gbEgfr.Controls.Add(this.lblLab_Creatinine);
            this.gbEgfr.Controls.Add(this.label73);
            this.gbEgfr.Controls.Add(this.lblCreatinine);
            this.gbEgfr.Controls.Add(this.label71);
            this.gbEgfr.Controls.Add(this.lblEgfr);
            this.gbEgfr.TabStop = false;
            this.gbEgfr.Location = new System.Drawing.Point(440, 84);
            this.gbEgfr.Name = "gbEgfr";
            this.gbEgfr.Size = new System.Drawing.Size(420, 110);
            this.gbEgfr.TabIndex = 22;
            this.gbEgfr.Text = "eGFR";
            this.gbEgfr.Paint += new System.Windows.Forms.PaintEventHandler(this.gbEgfr_Paint);
            // 
            // pictureBox2
            // 
            this.pictureBox2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox2.TabStop = false;
            this.pictureBox2.Location = new System.Drawing.Point(362, 18);
            this.pictureBox2.Name = "pictureBox2";
            this.pictureBox2.Size = new System.Drawing.Size(48, 48);
            this.pictureBox2.TabIndex = 15;
            this.pictureBox2.Click += new System.EventHandler(this.pictureBox2_Click);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(10, 24);
            this.label75.Name = "label75";
            this.label75.Size = new System.Drawing.Size(175, 13);
            this.label75.TabIndex = 16;
            this.label75.Text = "วันที่ตรวจ Creatinine :";
            // 
            // lblLab_Creatinine
            // 
            this.lblLab_Creatinine.AutoSize = true;
            this.lblLab_Creatinine.Location = new System.Drawing.Point(150, 24);
            this.lblLab_Creatinine.Name = "lblLab_Creatinine";
            this.lblLab_Creatinine.Size = new System.Drawing.Size(200, 13);
            this.lblLab_Creatinine.TabIndex = 17;
            this.lblLab_Creatinine.Text = "-";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(10, 48);
            this.label73.Name = "label73";
            this.label73.Size = new System.Drawing.Size(98, 13);
            this.label73.TabIndex = 18;
            this.label73.Text = "Creatinine :";
            // 
            // lblCreatinine
            // 
            this.lblCreatinine.AutoSize = true;
            this.lblCreatinine.Location = new System.Drawing.Point(150, 48);
            this.lblCreatinine.Name = "lblCreatinine";
            this.lblCreatinine.Size = new System.Drawing.Size(200, 13);
            this.lblCreatinine.TabIndex = 19;
            this.lblCreatinine.Text = "-";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(10, 72);
            this.label71.Name = "label71";
            this.label71.Size = new System.Drawing.Size(56, 13);
            this.label71.TabIndex = 20;
            this.label71.Text = "eGFR :";
            // 
            // lblEgfr
            // 
            this.lblEgfr.AutoSize = true;
            this.lblEgfr.Location = new System.Drawing.Point(150, 72);
            this.lblEgfr.Name = "lblEgfr";
            this.lblEgfr.Size = new System.Drawing.Size(200, 13);
            this.lblEgfr.TabIndex = 21;
            this.lblEgfr.Text = "-";
            // 
            // gbCARB
            // 
            this.gbCARB.Controls.Add(this.pictureBox5);
            this.gbCARB.Controls.Add(this.label78);
            this.gbCARB.Controls.Add(this.lblHeight);
            this.gbCARB.Controls.Add(this.label76);
            this.gbCARB.Controls.Add(this.lblWeight);
            this.gbCARB.Controls.Add(this.label68);
            this.gbCARB.Controls.Add(this.lblBMI);
            this.gbCARB.Controls.Add(this.label72);
            this.gbCARB.Controls.Add(this.lblCARB);
            this.gbCARB.Controls.Add(this.label79);
            this.gbCARB.Controls.Add(this.label80);
            this.gbCARB.TabStop = false;
            this.gbCARB.Location = new System.Drawing.Point(440, 204);
            this.gbCARB.Name = "gbCARB";
            this.gbCARB.Size = new System.Drawing.Size(420, 170);
            this.gbCARB.TabIndex = 27;
            this.gbCARB.Text = "คาร์โบไฮเดรต";
            this.gbCARB.Paint += new System.Windows.Forms.PaintEventHandler(this.gbCARB_Paint);
            // 
            // pictureBox5
            // 
            this.pictureBox5.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox5.TabStop = false;
            this.pictureBox5.Location = new System.Drawing.Point(362, 18);
            this.pictureBox5.Name = "pictureBox5";
            this.pictureBox5.Size = new System.Drawing.Size(48, 48);
            this.pictureBox5.TabIndex = 16;
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(10, 24);
            this.label78.Name = "label78";
            this.label78.Size = new System.Drawing.Size(119, 13);
            this.label78.TabIndex = 17;
            this.label78.Text = "ส่วนสูง (ซม.) :";
            // 
            // lblHeight
            // 
            this.lblHeight.AutoSize = true;
            this.lblHeight.Location = new System.Drawing.Point(150, 24);
            this.lblHeight.Name = "lblHeight";
            this.lblHeight.Size = new System.Drawing.Size(200, 13);
            this.lblHeight.TabIndex = 18;
            this.lblHeight.Text = "-";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(10, 48);
            this.label76.Name = "label76";
            this.label76.Size = new System.Drawing.Size(119, 13);
            this.label76.TabIndex = 19;
            this.label76.Text = "น้ำหนัก (กก.) :";
            // 
            // lblWeight
            // 
            this.lblWeight.AutoSize = true;
            this.lblWeight.Location = new System.Drawing.Point(150, 48);
            this.lblWeight.Name = "lblWeight";
            this.lblWeight.Size = new System.Drawing.Size(200, 13);
            this.lblWeight.TabIndex = 20;
            this.lblWeight.Text = "-";
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(10, 72);
            this.label68.Name = "label68";
            this.label68.Size = new System.Drawing.Size(49, 13);
            this.label68.TabIndex = 21;
            this.label68.Text = "BMI :";
            // 
            // lblBMI
            // 
            this.lblBMI.AutoSize = true;
            this.lblBMI.Location = new System.Drawing.Point(150, 72);
            this.lblBMI.Name = "lblBMI";
            this.lblBMI.Size = new System.Drawing.Size(200, 13);
            this.lblBMI.TabIndex = 22;
            this.lblBMI.Text = "-";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(10, 96);
            this.label72.Name = "label72";
            this.label72.Size = new System.Drawing.Size(112, 13);
            this.label72.TabIndex = 23;
            this.label72.Text = "คาร์โบไฮเดรต :";
            // 
            // lblCARB
            // 
            this.lblCARB.AutoSize = true;
            this.lblCARB.Location = new System.Drawing.Point(150, 96);
            this.lblCARB.Name = "lblCARB";
            this.lblCARB.Size = new System.Drawing.Size(200, 13);
            this.lblCARB.TabIndex = 24;
            this.lblCARB.Text = "-";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(310, 96);
            this.label79.Name = "label79";
            this.label79.Size = new System.Drawing.Size(70, 13);
            this.label79.TabIndex = 25;
            this.label79.Text = "ส่วน/วัน";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(10, 130);
            this.label80.Name = "label80";
            this.label80.Size = new System.Drawing.Size(399, 13);
            this.label80.TabIndex = 26;
            this.label80.Text = "คำนวณจากส่วนสูง น้ำหนัก และ BMI ของการมารับบริการล่าสุด";
            // 
            // gbEye
            // 
            this.gbEye.Controls.Add(this.pictureBox3);
            this.gbEye.Controls.Add(this.label69);
            this.gbEye.Controls.Add(this.lblEyeScreen);
            this.gbEye.Controls.Add(this.label67);
            this.gbEye.Controls.Add(this.lblEyeleft);
            this.gbEye.Controls.Add(this.label65);
            this.gbEye.Controls.Add(this.lblEyeRight);
            this.gbEye.TabStop = false;
            this.gbEye.Location = new System.Drawing.Point(10, 384);
            this.gbEye.Name = "gbEye";
            this.gbEye.Size = new System.Drawing.Size(420, 110);
            this.gbEye.TabIndex = 24;
            this.gbEye.Text = "ตรวจตา";
            this.gbEye.Paint += new System.Windows.Forms.PaintEventHandler(this.gbEye_Paint);
            // 
            // pictureBox3
            // 
            this.pictureBox3.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox3.TabStop = false;
            this.pictureBox3.Location = new System.Drawing.Point(362, 18);
            this.pictureBox3.Name = "pictureBox3";
            this.pictureBox3.Size = new System.Drawing.Size(48, 48);
            this.pictureBox3.TabIndex = 17;
            // 
            // label69
            // 
            this.label69.AutoSize = true;
            this.label69.Location = new System.Drawing.Point(10, 24);
            this.label69.Name = "label69";
            this.label69.Size = new System.Drawing.Size(112, 13);
            this.label69.TabIndex = 18;
            this.label69.Text = "วันที่ตรวจตา :";
            // 
            // lblEyeScreen
            // 
            this.lblEyeScreen.AutoSize = true;
            this.lblEyeScreen.Location = new System.Drawing.Point(150, 24);
            this.lblEyeScreen.Name = "lblEyeScreen";
            this.lblEyeScreen.Size = new System.Drawing.Size(200, 13);
            this.lblEyeScreen.TabIndex = 19;
            this.lblEyeScreen.Text = "-";
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(10, 48);
            this.label67.Name = "label67";
            this.label67.Size = new System.Drawing.Size(70, 13);
            this.label67.TabIndex = 20;
            this.label67.Text = "ตาซ้าย :";
            // 
            // lblEyeleft
            // 
            this.lblEyeleft.AutoSize = true;
            this.lblEyeleft.Location = new System.Drawing.Point(150, 48);
            this.lblEyeleft.Name = "lblEyeleft";
            this.lblEyeleft.Size = new System.Drawing.Size(200, 13);
            this.lblEyeleft.TabIndex = 21;
            this.lblEyeleft.Text = "-";
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(10, 72);
            this.label65.Name = "label65";
            this.label65.Size = new System.Drawing.Size(63, 13);
            this.label65.TabIndex = 22;
            this.label65.Text = "ตาขวา :";
            // 
            // lblEyeRight
            // 
            this.lblEyeRight.AutoSize = true;
            this.lblEyeRight.Location = new System.Drawing.Point(150, 72);
            this.lblEyeRight.Name = "lblEyeRight";
            this.lblEyeRight.Size = new System.Drawing.Size(200, 13);
            this.lblEyeRight.TabIndex = 23;
            this.lblEyeRight.Text = "-";
            // 
            // gbFoot
            // 
            this.gbFoot.Controls.Add(this.pictureBox4);
            this.gbFoot.Controls.Add(this.label74);
            this.gbFoot.Controls.Add(this.lblScreeFoot);
            this.gbFoot.Controls.Add(this.label70);
            this.gbFoot.Controls.Add(this.lblFootleft);
            this.gbFoot.Controls.Add(this.label66);
            this.gbFoot.Controls.Add(this.lblFootRight);
            this.gbFoot.TabStop = false;
            this.gbFoot.Location = new System.Drawing.Point(440, 384);
            this.gbFoot.Name = "gbFoot";
            this.gbFoot.Size = new System.Drawing.Size(420, 110);
            this.gbFoot.TabIndex = 25;
            this.gbFoot.Text = "ตรวจเท้า";
            this.gbFoot.Paint += new System.Windows.Forms.PaintEventHandler(this.gbFoot_Paint);
            // 
            // pictureBox4
            // 
            this.pictureBox4.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBox4.TabStop = false;
            this.pictureBox4.Location = new System.Drawing.Point(362, 18);
            this.pictureBox4.Name = "pictureBox4";
            this.pictureBox4.Size = new System.Drawing.Size(48, 48);
            this.pictureBox4.TabIndex = 18;
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(10, 24);
            this.label74.Name = "label74";
            this.label74.Size = new System.Drawing.Size(126, 13);
            this.label74.TabIndex = 19;
            this.label74.Text = "วันที่ตรวจเท้า :";
            // 
            // lblScreeFoot
            // 
            this.lblScreeFoot.AutoSize = true;
            this.lblScreeFoot.Location = new System.Drawing.Point(150, 24);
            this.lblScreeFoot.Name = "lblScreeFoot";
            this.lblScreeFoot.Size = new System.Drawing.Size(200, 13);
            this.lblScreeFoot.TabIndex = 20;
            this.lblScreeFoot.Text = "-";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(10, 48);
            this.label70.Name = "label70";
            this.label70.Size = new System.Drawing.Size(84, 13);
            this.label70.TabIndex = 21;
            this.label70.Text = "เท้าซ้าย :";
            // 
            // lblFootleft
            // 
            this.lblFootleft.AutoSize = true;
            this.lblFootleft.Location = new System.Drawing.Point(150, 48);
            this.lblFootleft.Name = "lblFootleft";
            this.lblFootleft.Size = new System.Drawing.Size(200, 13);
            this.lblFootleft.TabIndex = 22;
            this.lblFootleft.Text = "-";
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(10, 72);
            this.label66.Name = "label66";
            this.label66.Size = new System.Drawing.Size(77, 13);
            this.label66.TabIndex = 23;
            this.label66.Text = "เท้าขวา :";
            // 
            // lblFootRight
            // 
            this.lblFootRight.AutoSize = true;
            this.lblFootRight.Location = new System.Drawing.Point(150, 72);
            this.lblFootRight.Name = "lblFootRight";
            this.lblFootRight.Size = new System.Drawing.Size(200, 13);
            this.lblFootRight.TabIndex = 24;
            this.lblFootRight.Text = "-";
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.dtgPerson);
            this.groupBox2.TabStop = false;
            this.groupBox2.Location = new System.Drawing.Point(6, 6);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(858, 250);
            this.groupBox2.TabIndex = 6;
            this.groupBox2.Text = "ประวัติ CVD Risk";
            // 
            // dtgPerson
            // 
            this.dtgPerson.AllowUserToAddRows = false;
            this.dtgPerson.AllowUserToDeleteRows = false;
            this.dtgPerson.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgPerson.Dock = System.Windows.Forms.DockStyle.Fill;
            this.dtgPerson.ReadOnly = true;
            this.dtgPerson.Name = "dtgPerson";
            this.dtgPerson.TabIndex = 5;
            this.dtgPerson.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtgPerson_CellFormatting);
            this.dtgPerson.ColumnHeaderMouseClick += new System.Windows.Forms.DataGridViewCellMouseEventHandler(this.dtgPerson_ColumnHeaderMouseClick);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(6, 267);
            this.label4.Name = "label4";
            this.label4.Size = new System.Drawing.Size(84, 13);
            this.label4.TabIndex = 6;
            this.label4.Text = "หมายเหตุ :";
            // 
            // textBox2
            // 
            this.textBox2.ReadOnly = true;
            this.textBox2.Location = new System.Drawing.Point(80, 264);
            this.textBox2.Name = "textBox2";
            this.textBox2.Size = new System.Drawing.Size(600, 20);
            this.textBox2.TabIndex = 7;
            this.textBox2.Text = "? = ข้อมูลไม่ครบถ้วน ไม่สามารถคำนวณได้";
            // 
            // btnShowAll
            // 
            this.btnShowAll.UseVisualStyleBackColor = true;
            this.btnShowAll.Location = new System.Drawing.Point(714, 261);
            this.btnShowAll.Name = "btnShowAll";
            this.btnShowAll.Size = new System.Drawing.Size(150, 26);
            this.btnShowAll.TabIndex = 8;
            this.btnShowAll.Text = "แสดงทั้งหมด";
            this.btnShowAll.Click += new System.EventHandler(this.btnShowAll_Click);
            // 
            // dtgGFR
            // 
            this.dtgGFR.AllowUserToAddRows = false;
            this.dtgGFR.AllowUserToDeleteRows = false;
            this.dtgGFR.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.dtgGFR.ReadOnly = true;
            this.dtgGFR.Location = new System.Drawing.Point(6, 294);
            this.dtgGFR.Name = "dtgGFR";
            this.dtgGFR.Size = new System.Drawing.Size(858, 264);
            this.dtgGFR.TabIndex = 9;
            this.dtgGFR.CellFormatting += new System.Windows.Forms.DataGridViewCellFormattingEventHandler(this.dtgGFR_CellFormatting);
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(10, 43);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(98, 13);
            this.label2.TabIndex = 6;
            this.label2.Text = "วันที่ตรวจ :";
            // 
            // txtScreendate
            // 
            this.txtScreendate.ReadOnly = true;
            this.txtScreendate.Location = new System.Drawing.Point(140, 40);
            this.txtScreendate.Name = "txtScreendate";
            this.txtScreendate.Size = new System.Drawing.Size(250, 20);
            this.txtScreendate.TabIndex = 7;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(440, 43);
            this.label5.Name = "label5";
            this.label5.Size = new System.Drawing.Size(119, 13);
            this.label5.TabIndex = 8;
            this.label5.Text = "ประเภทการตรวจ :";
            // 
            // txtScreen_type
            // 
            this.txtScreen_type.ReadOnly = true;
            this.txtScreen_type.Location = new System.Drawing.Point(570, 40);
            this.txtScreen_type.Name = "txtScreen_type";
            this.txtScreen_type.Size = new System.Drawing.Size(250, 20);
            this.txtScreen_type.TabIndex = 9;
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(10, 73);
            this.label17.Name = "label17";
            this.label17.Size = new System.Drawing.Size(112, 13);
            this.label17.TabIndex = 10;
            this.label17.Text = "ผลตรวจตาซ้าย :";
            // 
            // txtEye_result_left
            // 
            this.txtEye_result_left.ReadOnly = true;
            this.txtEye_result_left.Location = new System.Drawing.Point(140, 70);
            this.txtEye_result_left.Name = "txtEye_result_left";
            this.txtEye_result_left.Size = new System.Drawing.Size(250, 20);
            this.txtEye_result_left.TabIndex = 11;
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(440, 73);
            this.label16.Name = "label16";
            this.label16.Size = new System.Drawing.Size(105, 13);
            this.label16.TabIndex = 12;
            this.label16.Text = "ผลตรวจตาขวา :";
            // 
            // txtEye_result_right
            // 
            this.txtEye_result_right.ReadOnly = true;
            this.txtEye_result_right.Location = new System.Drawing.Point(570, 70);
            this.txtEye_result_right.Name = "txtEye_result_right";
            this.txtEye_result_right.Size = new System.Drawing.Size(250, 20);
            this.txtEye_result_right.TabIndex = 13;
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(10, 103);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(91, 13);
            this.label6.TabIndex = 14;
            this.label6.Text = "VA ตาซ้าย :";
            // 
            // txtVa_left
            // 
            this.txtVa_left.ReadOnly = true;
            this.txtVa_left.Location = new System.Drawing.Point(140, 100);
            this.txtVa_left.Name = "txtVa_left";
            this.txtVa_left.Size = new System.Drawing.Size(250, 20);
            this.txtVa_left.TabIndex = 15;
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(440, 103);
            this.label15.Name = "label15";
            this.label15.Size = new System.Drawing.Size(84, 13);
            this.label15.TabIndex = 16;
            this.label15.Text = "VA ตาขวา :";
            // 
            // txtVa_right
            // 
            this.txtVa_right.ReadOnly = true;
            this.txtVa_right.Location = new System.Drawing.Point(570, 100);
            this.txtVa_right.Name = "txtVa_right";
            this.txtVa_right.Size = new System.Drawing.Size(250, 20);
            this.txtVa_right.TabIndex = 17;
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(10, 133);
            this.label7.Name = "label7";
            this.label7.Size = new System.Drawing.Size(98, 13);
            this.label7.TabIndex = 18;
            this.label7.Text = "IOP ตาซ้าย :";
            // 
            // txtIop_left
            // 
            this.txtIop_left.ReadOnly = true;
            this.txtIop_left.Location = new System.Drawing.Point(140, 130);
            this.txtIop_left.Name = "txtIop_left";
            this.txtIop_left.Size = new System.Drawing.Size(250, 20);
            this.txtIop_left.TabIndex = 19;
            // 
            // label14
            // 
            this.label14.AutoSize = true;
            this.label14.Location = new System.Drawing.Point(440, 133);
            this.label14.Name = "label14";
            this.label14.Size = new System.Drawing.Size(91, 13);
            this.label14.TabIndex = 20;
            this.label14.Text = "IOP ตาขวา :";
            // 
            // txtIop_right
            // 
            this.txtIop_right.ReadOnly = true;
            this.txtIop_right.Location = new System.Drawing.Point(570, 130);
            this.txtIop_right.Name = "txtIop_right";
            this.txtIop_right.Size = new System.Drawing.Size(250, 20);
            this.txtIop_right.TabIndex = 21;
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(10, 163);
            this.label8.Name = "label8";
            this.label8.Size = new System.Drawing.Size(119, 13);
            this.label8.TabIndex = 22;
            this.label8.Text = "Macular edema :";
            // 
            // txtME
            // 
            this.txtME.ReadOnly = true;
            this.txtME.Location = new System.Drawing.Point(140, 160);
            this.txtME.Name = "txtME";
            this.txtME.Size = new System.Drawing.Size(250, 20);
            this.txtME.TabIndex = 23;
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(440, 163);
            this.label13.Name = "label13";
            this.label13.Size = new System.Drawing.Size(63, 13);
            this.label13.TabIndex = 24;
            this.label13.Text = "Laser :";
            // 
            // txtLaser
            // 
            this.txtLaser.ReadOnly = true;
            this.txtLaser.Location = new System.Drawing.Point(570, 160);
            this.txtLaser.Name = "txtLaser";
            this.txtLaser.Size = new System.Drawing.Size(250, 20);
            this.txtLaser.TabIndex = 25;
            // 
            // label12
            // 
            this.label12.AutoSize = true;
            this.label12.Location = new System.Drawing.Point(10, 193);
            this.label12.Name = "label12";
            this.label12.Size = new System.Drawing.Size(84, 13);
            this.label12.TabIndex = 26;
            this.label12.Text = "ต้อกระจก :";
            // 
            // txtCataract
            // 
            this.txtCataract.ReadOnly = true;
            this.txtCataract.Location = new System.Drawing.Point(140, 190);
            this.txtCataract.Name = "txtCataract";
            this.txtCataract.Size = new System.Drawing.Size(250, 20);
            this.txtCataract.TabIndex = 27;
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(440, 193);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(63, 13);
            this.label9.TabIndex = 28;
            this.label9.Text = "ตาบอด :";
            // 
            // txtBlindness
            // 
            this.txtBlindness.ReadOnly = true;
            this.txtBlindness.Location = new System.Drawing.Point(570, 190);
            this.txtBlindness.Name = "txtBlindness";
            this.txtBlindness.Size = new System.Drawing.Size(250, 20);
            this.txtBlindness.TabIndex = 29;
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.Location = new System.Drawing.Point(10, 223);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(84, 13);
            this.label10.TabIndex = 30;
            this.label10.Text = "การรักษา :";
            // 
            // txtTreatment
            // 
            this.txtTreatment.ReadOnly = true;
            this.txtTreatment.Location = new System.Drawing.Point(140, 220);
            this.txtTreatment.Name = "txtTreatment";
            this.txtTreatment.Size = new System.Drawing.Size(250, 20);
            this.txtTreatment.TabIndex = 31;
            // 
            // label11
            // 
            this.label11.AutoSize = true;
            this.label11.Location = new System.Drawing.Point(440, 223);
            this.label11.Name = "label11";
            this.label11.Size = new System.Drawing.Size(84, 13);
            this.label11.TabIndex = 32;
            this.label11.Text = "หมายเหตุ :";
            // 
            // txtRemark
            // 
            this.txtRemark.ReadOnly = true;
            this.txtRemark.Location = new System.Drawing.Point(570, 220);
            this.txtRemark.Name = "txtRemark";
            this.txtRemark.Size = new System.Drawing.Size(250, 20);
            this.txtRemark.TabIndex = 33;
            // 
            // cboHas_eye_cormobidity
            // 
            this.cboHas_eye_cormobidity.AutoSize = true;
            this.cboHas_eye_cormobidity.UseVisualStyleBackColor = true;
            this.cboHas_eye_cormobidity.Location = new System.Drawing.Point(10, 12);
            this.cboHas_eye_cormobidity.Name = "cboHas_eye_cormobidity";
            this.cboHas_eye_cormobidity.TabIndex = 34;
            this.cboHas_eye_cormobidity.Text = "มีภาวะแทรกซ้อนทางตา";
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(10, 43);
            this.label39.Name = "label39";
            this.label39.Size = new System.Drawing.Size(98, 13);
            this.label39.TabIndex = 7;
            this.label39.Text = "วันที่ตรวจ :";
            // 
            // txtscreen_date
            // 
            this.txtscreen_date.ReadOnly = true;
            this.txtscreen_date.Location = new System.Drawing.Point(160, 40);
            this.txtscreen_date.Name = "txtscreen_date";
            this.txtscreen_date.Size = new System.Drawing.Size(260, 20);
            this.txtscreen_date.TabIndex = 8;
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(10, 73);
            this.label18.Name = "label18";
            this.label18.Size = new System.Drawing.Size(126, 13);
            this.label18.TabIndex = 9;
            this.label18.Text = "ผลตรวจเท้าซ้าย :";
            // 
            // txtdmht_foot_screen_result_left
            // 
            this.txtdmht_foot_screen_result_left.ReadOnly = true;
            this.txtdmht_foot_screen_result_left.Location = new System.Drawing.Point(160, 70);
            this.txtdmht_foot_screen_result_left.Name = "txtdmht_foot_screen_result_left";
            this.txtdmht_foot_screen_result_left.Size = new System.Drawing.Size(260, 20);
            this.txtdmht_foot_screen_result_left.TabIndex = 10;
            // 
            // label19
            // 
            this.label19.AutoSize = true;
            this.label19.Location = new System.Drawing.Point(10, 103);
            this.label19.Name = "label19";
            this.label19.Size = new System.Drawing.Size(119, 13);
            this.label19.TabIndex = 11;
            this.label19.Text = "ผลตรวจเท้าขวา :";
            // 
            // txtdmht_foot_screen_result_right
            // 
            this.txtdmht_foot_screen_result_right.ReadOnly = true;
            this.txtdmht_foot_screen_result_right.Location = new System.Drawing.Point(160, 100);
            this.txtdmht_foot_screen_result_right.Name = "txtdmht_foot_screen_result_right";
            this.txtdmht_foot_screen_result_right.Size = new System.Drawing.Size(260, 20);
            this.txtdmht_foot_screen_result_right.TabIndex = 12;
            // 
            // label21
            // 
            this.label21.AutoSize = true;
            this.label21.Location = new System.Drawing.Point(10, 133);
            this.label21.Name = "label21";
            this.label21.Size = new System.Drawing.Size(98, 13);
            this.label21.TabIndex = 13;
            this.label21.Text = "แผลที่เท้า :";
            // 
            // txtdmht_foot_screen_ulcer_name
            // 
            this.txtdmht_foot_screen_ulcer_name.ReadOnly = true;
            this.txtdmht_foot_screen_ulcer_name.Location = new System.Drawing.Point(160, 130);
            this.txtdmht_foot_screen_ulcer_name.Name = "txtdmht_foot_screen_ulcer_name";
            this.txtdmht_foot_screen_ulcer_name.Size = new System.Drawing.Size(260, 20);
            this.txtdmht_foot_screen_ulcer_name.TabIndex = 14;
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(10, 163);
            this.label20.Name = "label20";
            this.label20.Size = new System.Drawing.Size(147, 13);
            this.label20.TabIndex = 15;
            this.label20.Text = "ประวัติแผลที่เท้า :";
            // 
            // txtdmht_foot_screen_history_ulcer_name
            // 
            this.txtdmht_foot_screen_history_ulcer_name.ReadOnly = true;
            this.txtdmht_foot_screen_history_ulcer_name.Location = new System.Drawing.Point(160, 160);
            this.txtdmht_foot_screen_history_ulcer_name.Name = "txtdmht_foot_screen_history_ulcer_name";
            this.txtdmht_foot_screen_history_ulcer_name.Size = new System.Drawing.Size(260, 20);
            this.txtdmht_foot_screen_history_ulcer_name.TabIndex = 16;
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(10, 193);
            this.label23.Name = "label23";
            this.label23.Size = new System.Drawing.Size(147, 13);
            this.label23.TabIndex = 17;
            this.label23.Text = "ประวัติการตัดเท้า :";
            // 
            // txtdmht_foot_screen_history_amputation_name
            // 
            this.txtdmht_foot_screen_history_amputation_name.ReadOnly = true;
            this.txtdmht_foot_screen_history_amputation_name.Location = new System.Drawing.Point(160, 190);
            this.txtdmht_foot_screen_history_amputation_name.Name = "txtdmht_foot_screen_history_amputation_name";
            this.txtdmht_foot_screen_history_amputation_name.Size = new System.Drawing.Size(260, 20);
            this.txtdmht_foot_screen_history_amputation_name.TabIndex = 18;
            // 
            // label22
            // 
            this.label22.AutoSize = true;
            this.label22.Location = new System.Drawing.Point(10, 223);
            this.label22.Name = "label22";
            this.label22.Size = new System.Drawing.Size(119, 13);
            this.label22.TabIndex = 19;
            this.label22.Text = "วันที่ตัดเท้า :";
            // 
            // txtdmht_foot_screen_history_amputation_date
            // 
            this.txtdmht_foot_screen_history_amputation_date.ReadOnly = true;
            this.txtdmht_foot_screen_history_amputation_date.Location = new System.Drawing.Point(160, 220);
            this.txtdmht_foot_screen_history_amputation_date.Name = "txtdmht_foot_screen_history_amputation_date";
            this.txtdmht_foot_screen_history_amputation_date.Size = new System.Drawing.Size(260, 20);
            this.txtdmht_foot_screen_history_amputation_date.TabIndex = 20;
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(10, 253);
            this.label25.Name = "label25";
            this.label25.Size = new System.Drawing.Size(77, 13);
            this.label25.TabIndex = 21;
            this.label25.Text = "รองเท้า :";
            // 
            // txtshoes_screen_text
            // 
            this.txtshoes_screen_text.ReadOnly = true;
            this.txtshoes_screen_text.Location = new System.Drawing.Point(160, 250);
            this.txtshoes_screen_text.Name = "txtshoes_screen_text";
            this.txtshoes_screen_text.Size = new System.Drawing.Size(260, 20);
            this.txtshoes_screen_text.TabIndex = 22;
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(10, 283);
            this.label26.Name = "label26";
            this.label26.Size = new System.Drawing.Size(56, 13);
            this.label26.TabIndex = 23;
            this.label26.Text = "เล็บ :";
            // 
            // txtdmht_foot_screen_nail_name
            // 
            this.txtdmht_foot_screen_nail_name.ReadOnly = true;
            this.txtdmht_foot_screen_nail_name.Location = new System.Drawing.Point(160, 280);
            this.txtdmht_foot_screen_nail_name.Name = "txtdmht_foot_screen_nail_name";
            this.txtdmht_foot_screen_nail_name.Size = new System.Drawing.Size(260, 20);
            this.txtdmht_foot_screen_nail_name.TabIndex = 24;
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(10, 313);
            this.label24.Name = "label24";
            this.label24.Size = new System.Drawing.Size(105, 13);
            this.label24.TabIndex = 25;
            this.label24.Text = "หูด / ตาปลา :";
            // 
            // txtdmht_foot_screen_wart_name
            // 
            this.txtdmht_foot_screen_wart_name.ReadOnly = true;
            this.txtdmht_foot_screen_wart_name.Location = new System.Drawing.Point(160, 310);
            this.txtdmht_foot_screen_wart_name.Name = "txtdmht_foot_screen_wart_name";
            this.txtdmht_foot_screen_wart_name.Size = new System.Drawing.Size(260, 20);
            this.txtdmht_foot_screen_wart_name.TabIndex = 26;
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(10, 343);
            this.label27.Name = "label27";
            this.label27.Size = new System.Drawing.Size(77, 13);
            this.label27.TabIndex = 27;
            this.label27.Text = "รูปเท้า :";
            // 
            // txtdmht_foot_screen_footshape_name
            // 
            this.txtdmht_foot_screen_footshape_name.ReadOnly = true;
            this.txtdmht_foot_screen_footshape_name.Location = new System.Drawing.Point(160, 340);
            this.txtdmht_foot_screen_footshape_name.Name = "txtdmht_foot_screen_footshape_name";
            this.txtdmht_foot_screen_footshape_name.Size = new System.Drawing.Size(260, 20);
            this.txtdmht_foot_screen_footshape_name.TabIndex = 28;
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(440, 43);
            this.label28.Name = "label28";
            this.label28.Size = new System.Drawing.Size(42, 13);
            this.label28.TabIndex = 29;
            this.label28.Text = "ขน :";
            // 
            // txtdmht_foot_screen_hair_name
            // 
            this.txtdmht_foot_screen_hair_name.ReadOnly = true;
            this.txtdmht_foot_screen_hair_name.Location = new System.Drawing.Point(590, 40);
            this.txtdmht_foot_screen_hair_name.Name = "txtdmht_foot_screen_hair_name";
            this.txtdmht_foot_screen_hair_name.Size = new System.Drawing.Size(260, 20);
            this.txtdmht_foot_screen_hair_name.TabIndex = 30;
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(440, 73);
            this.label29.Name = "label29";
            this.label29.Size = new System.Drawing.Size(84, 13);
            this.label29.TabIndex = 31;
            this.label29.Text = "อุณหภูมิ :";
            // 
            // txtdmht_foot_screen_temperature_name
            // 
            this.txtdmht_foot_screen_temperature_name.ReadOnly = true;
            this.txtdmht_foot_screen_temperature_name.Location = new System.Drawing.Point(590, 70);
            this.txtdmht_foot_screen_temperature_name.Name = "txtdmht_foot_screen_temperature_name";
            this.txtdmht_foot_screen_temperature_name.Size = new System.Drawing.Size(260, 20);
            this.txtdmht_foot_screen_temperature_name.TabIndex = 32;
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(440, 103);
            this.label30.Name = "label30";
            this.label30.Size = new System.Drawing.Size(77, 13);
            this.label30.TabIndex = 33;
            this.label30.Text = "เชื้อรา :";
            // 
            // txtdmht_foot_screen_tenia_name
            // 
            this.txtdmht_foot_screen_tenia_name.ReadOnly = true;
            this.txtdmht_foot_screen_tenia_name.Location = new System.Drawing.Point(590, 100);
            this.txtdmht_foot_screen_tenia_name.Name = "txtdmht_foot_screen_tenia_name";
            this.txtdmht_foot_screen_tenia_name.Size = new System.Drawing.Size(260, 20);
            this.txtdmht_foot_screen_tenia_name.TabIndex = 34;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(440, 133);
            this.label31.Name = "label31";
            this.label31.Size = new System.Drawing.Size(63, 13);
            this.label31.TabIndex = 35;
            this.label31.Text = "สีผิว :";
            // 
            // txtdmht_foot_screen_skin_color_name
            // 
            this.txtdmht_foot_screen_skin_color_name.ReadOnly = true;
            this.txtdmht_foot_screen_skin_color_name.Location = new System.Drawing.Point(590, 130);
            this.txtdmht_foot_screen_skin_color_name.Name = "txtdmht_foot_screen_skin_color_name";
            this.txtdmht_foot_screen_skin_color_name.Size = new System.Drawing.Size(260, 20);
            this.txtdmht_foot_screen_skin_color_name.TabIndex = 36;
            // 
            // label32
            // 
            this.label32.AutoSize = true;
            this.label32.Location = new System.Drawing.Point(440, 163);
            this.label32.Name = "label32";
            this.label32.Size = new System.Drawing.Size(140, 13);
            this.label32.TabIndex = 37;
            this.label32.Text = "การรับความรู้สึก :";
            // 
            // txtdmht_foot_screen_sensory_name
            // 
            this.txtdmht_foot_screen_sensory_name.ReadOnly = true;
            this.txtdmht_foot_screen_sensory_name.Location = new System.Drawing.Point(590, 160);
            this.txtdmht_foot_screen_sensory_name.Name = "txtdmht_foot_screen_sensory_name";
            this.txtdmht_foot_screen_sensory_name.Size = new System.Drawing.Size(260, 20);
            this.txtdmht_foot_screen_sensory_name.TabIndex = 38;
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(440, 193);
            this.label33.Name = "label33";
            this.label33.Size = new System.Drawing.Size(98, 13);
            this.label33.TabIndex = 39;
            this.label33.Text = "ผิวหนังตาย :";
            // 
            // txtdmht_foot_screen_die_skin_name
            // 
            this.txtdmht_foot_screen_die_skin_name.ReadOnly = true;
            this.txtdmht_foot_screen_die_skin_name.Location = new System.Drawing.Point(590, 190);
            this.txtdmht_foot_screen_die_skin_name.Name = "txtdmht_foot_screen_die_skin_name";
            this.txtdmht_foot_screen_die_skin_name.Size = new System.Drawing.Size(260, 20);
            this.txtdmht_foot_screen_die_skin_name.TabIndex = 40;
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(440, 223);
            this.label34.Name = "label34";
            this.label34.Size = new System.Drawing.Size(175, 13);
            this.label34.TabIndex = 41;
            this.label34.Text = "Posterior tibial ซ้าย :";
            // 
            // txtdmht_foot_screen_posterior_tibial_left_name
            // 
            this.txtdmht_foot_screen_posterior_tibial_left_name.ReadOnly = true;
            this.txtdmht_foot_screen_posterior_tibial_left_name.Location = new System.Drawing.Point(590, 220);
            this.txtdmht_foot_screen_posterior_tibial_left_name.Name = "txtdmht_foot_screen_posterior_tibial_left_name";
            this.txtdmht_foot_screen_posterior_tibial_left_name.Size = new System.Drawing.Size(260, 20);
            this.txtdmht_foot_screen_posterior_tibial_left_name.TabIndex = 42;
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(440, 253);
            this.label35.Name = "label35";
            this.label35.Size = new System.Drawing.Size(168, 13);
            this.label35.TabIndex = 43;
            this.label35.Text = "Posterior tibial ขวา :";
            // 
            // txtdmht_foot_screen_posterior_tibial_right_name
            // 
            this.txtdmht_foot_screen_posterior_tibial_right_name.ReadOnly = true;
            this.txtdmht_foot_screen_posterior_tibial_right_name.Location = new System.Drawing.Point(590, 250);
            this.txtdmht_foot_screen_posterior_tibial_right_name.Name = "txtdmht_foot_screen_posterior_tibial_right_name";
            this.txtdmht_foot_screen_posterior_tibial_right_name.Size = new System.Drawing.Size(260, 20);
            this.txtdmht_foot_screen_posterior_tibial_right_name.TabIndex = 44;
            // 
            // label36
            // 
            this.label36.AutoSize = true;
            this.label36.Location = new System.Drawing.Point(440, 283);
            this.label36.Name = "label36";
            this.label36.Size = new System.Drawing.Size(161, 13);
            this.label36.TabIndex = 45;
            this.label36.Text = "Dorsalis pedis ซ้าย :";
            // 
            // txtdmht_foot_screen_dorsalis_pedis_left_name
            // 
            this.txtdmht_foot_screen_dorsalis_pedis_left_name.ReadOnly = true;
            this.txtdmht_foot_screen_dorsalis_pedis_left_name.Location = new System.Drawing.Point(590, 280);
            this.txtdmht_foot_screen_dorsalis_pedis_left_name.Name = "txtdmht_foot_screen_dorsalis_pedis_left_name";
            this.txtdmht_foot_screen_dorsalis_pedis_left_name.Size = new System.Drawing.Size(260, 20);
            this.txtdmht_foot_screen_dorsalis_pedis_left_name.TabIndex = 46;
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(440, 313);
            this.label37.Name = "label37";
            this.label37.Size = new System.Drawing.Size(154, 13);
            this.label37.TabIndex = 47;
            this.label37.Text = "Dorsalis pedis ขวา :";
            // 
            // txtdmht_foot_screen_dorsalis_pedis_right_name
            // 
            this.txtdmht_foot_screen_dorsalis_pedis_right_name.ReadOnly = true;
            this.txtdmht_foot_screen_dorsalis_pedis_right_name.Location = new System.Drawing.Point(590, 310);
            this.txtdmht_foot_screen_dorsalis_pedis_right_name.Name = "txtdmht_foot_screen_dorsalis_pedis_right_name";
            this.txtdmht_foot_screen_dorsalis_pedis_right_name.Size = new System.Drawing.Size(260, 20);
            this.txtdmht_foot_screen_dorsalis_pedis_right_name.TabIndex = 48;
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(440, 343);
            this.label38.Name = "label38";
            this.label38.Size = new System.Drawing.Size(189, 13);
            this.label38.TabIndex = 49;
            this.label38.Text = "ประวัติการรับความรู้สึก :";
            // 
            // txtdmht_foot_screen_history_sensory_name
            // 
            this.txtdmht_foot_screen_history_sensory_name.ReadOnly = true;
            this.txtdmht_foot_screen_history_sensory_name.Location = new System.Drawing.Point(590, 340);
            this.txtdmht_foot_screen_history_sensory_name.Name = "txtdmht_foot_screen_history_sensory_name";
            this.txtdmht_foot_screen_history_sensory_name.Size = new System.Drawing.Size(260, 20);
            this.txtdmht_foot_screen_history_sensory_name.TabIndex = 50;
            // 
            // cbohas_foot_cormobidity
            // 
            this.cbohas_foot_cormobidity.AutoSize = true;
            this.cbohas_foot_cormobidity.UseVisualStyleBackColor = true;
            this.cbohas_foot_cormobidity.Location = new System.Drawing.Point(10, 12);
            this.cbohas_foot_cormobidity.Name = "cbohas_foot_cormobidity";
            this.cbohas_foot_cormobidity.TabIndex = 51;
            this.cbohas_foot_cormobidity.Text = "มีภาวะแทรกซ้อนทางเท้า";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(10, 19);
            this.label44.Name = "label44";
            this.label44.Size = new System.Drawing.Size(98, 13);
            this.label44.TabIndex = 8;
            this.label44.Text = "วันที่ตรวจ :";
            // 
            // txtScreenCarbDate
            // 
            this.txtScreenCarbDate.ReadOnly = true;
            this.txtScreenCarbDate.Location = new System.Drawing.Point(180, 16);
            this.txtScreenCarbDate.Name = "txtScreenCarbDate";
            this.txtScreenCarbDate.Size = new System.Drawing.Size(150, 20);
            this.txtScreenCarbDate.TabIndex = 9;
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(10, 49);
            this.label45.Name = "label45";
            this.label45.Size = new System.Drawing.Size(119, 13);
            this.label45.TabIndex = 10;
            this.label45.Text = "ส่วนสูง (ซม.) :";
            // 
            // txtHeight
            // 
            this.txtHeight.ReadOnly = true;
            this.txtHeight.Location = new System.Drawing.Point(180, 46);
            this.txtHeight.Name = "txtHeight";
            this.txtHeight.Size = new System.Drawing.Size(150, 20);
            this.txtHeight.TabIndex = 11;
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(10, 79);
            this.label46.Name = "label46";
            this.label46.Size = new System.Drawing.Size(119, 13);
            this.label46.TabIndex = 12;
            this.label46.Text = "น้ำหนัก (กก.) :";
            // 
            // txtBW
            // 
            this.txtBW.ReadOnly = true;
            this.txtBW.Location = new System.Drawing.Point(180, 76);
            this.txtBW.Name = "txtBW";
            this.txtBW.Size = new System.Drawing.Size(150, 20);
            this.txtBW.TabIndex = 13;
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(10, 109);
            this.label47.Name = "label47";
            this.label47.Size = new System.Drawing.Size(49, 13);
            this.label47.TabIndex = 14;
            this.label47.Text = "BMI :";
            // 
            // txtBMI
            // 
            this.txtBMI.ReadOnly = true;
            this.txtBMI.Location = new System.Drawing.Point(180, 106);
            this.txtBMI.Name = "txtBMI";
            this.txtBMI.Size = new System.Drawing.Size(150, 20);
            this.txtBMI.TabIndex = 15;
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(10, 139);
            this.label48.Name = "label48";
            this.label48.Size = new System.Drawing.Size(196, 13);
            this.label48.TabIndex = 16;
            this.label48.Text = "คาร์โบไฮเดรตที่ควรได้รับ :";
            // 
            // txtCARB
            // 
            this.txtCARB.ReadOnly = true;
            this.txtCARB.Location = new System.Drawing.Point(180, 136);
            this.txtCARB.Name = "txtCARB";
            this.txtCARB.Size = new System.Drawing.Size(150, 20);
            this.txtCARB.TabIndex = 17;
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(336, 139);
            this.label49.Name = "label49";
            this.label49.Size = new System.Drawing.Size(70, 13);
            this.label49.TabIndex = 18;
            this.label49.Text = "ส่วน/วัน";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(10, 172);
            this.label50.Name = "label50";
            this.label50.Size = new System.Drawing.Size(399, 13);
            this.label50.TabIndex = 19;
            this.label50.Text = "คำนวณจากส่วนสูง น้ำหนัก และ BMI ของการมารับบริการล่าสุด";
            // 
            // chartCVD_risk
            // 
            chartArea1.Name = "ChartArea1";
            this.chartCVD_risk.ChartAreas.Add(chartArea1);
            this.chartCVD_risk.Location = new System.Drawing.Point(6, 6);
            this.chartCVD_risk.Name = "chartCVD_risk";
            series1.ChartArea = "ChartArea1";
            series1.Name = "CVD-Risk";
            this.chartCVD_risk.Series.Add(series1);
            series2.ChartArea = "ChartArea1";
            series2.Name = "CVD-Color";
            this.chartCVD_risk.Series.Add(series2);
            this.chartCVD_risk.Size = new System.Drawing.Size(858, 270);
            this.chartCVD_risk.TabIndex = 9;
            this.chartCVD_risk.Text = "chartCVD_risk";
            // 
            // chartGFR
            // 
            chartArea2.Name = "ChartArea1";
            this.chartGFR.ChartAreas.Add(chartArea2);
            this.chartGFR.Location = new System.Drawing.Point(6, 284);
            this.chartGFR.Name = "chartGFR";
            series3.ChartArea = "ChartArea1";
            series3.Name = "GFR_State";
            this.chartGFR.Series.Add(series3);
            series4.ChartArea = "ChartArea1";
            series4.Name = "GFR-Color";
            this.chartGFR.Series.Add(series4);
            this.chartGFR.Size = new System.Drawing.Size(858, 270);
            this.chartGFR.TabIndex = 10;
            this.chartGFR.Text = "chartGFR";
            // 
            // groupBox3
            // 
            this.groupBox3.Controls.Add(this.label43);
            this.groupBox3.Controls.Add(this.mskAge);
            this.groupBox3.Controls.Add(this.label41);
            this.groupBox3.Controls.Add(this.mskSBP);
            this.groupBox3.Controls.Add(this.label42);
            this.groupBox3.Controls.Add(this.mskChl);
            this.groupBox3.Controls.Add(this.rboSmoke);
            this.groupBox3.Controls.Add(this.rboDonSmoke);
            this.groupBox3.Controls.Add(this.btnRecal);
            this.groupBox3.Controls.Add(this.btnRefresh);
            this.groupBox3.Controls.Add(this.txtColorChart);
            this.groupBox3.Controls.Add(this.ptbState);
            this.groupBox3.TabStop = false;
            this.groupBox3.Location = new System.Drawing.Point(6, 6);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(600, 230);
            this.groupBox3.TabIndex = 22;
            this.groupBox3.Text = "ทดลองคำนวณ CVD Risk";
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(16, 31);
            this.label43.Name = "label43";
            this.label43.Size = new System.Drawing.Size(91, 13);
            this.label43.TabIndex = 10;
            this.label43.Text = "อายุ (ปี) :";
            // 
            // mskAge
            // 
            this.mskAge.Mask = "999";
            this.mskAge.Location = new System.Drawing.Point(120, 28);
            this.mskAge.Name = "mskAge";
            this.mskAge.Size = new System.Drawing.Size(60, 20);
            this.mskAge.TabIndex = 11;
            this.mskAge.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskAge_KeyDown);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(16, 61);
            this.label41.Name = "label41";
            this.label41.Size = new System.Drawing.Size(98, 13);
            this.label41.TabIndex = 12;
            this.label41.Text = "SBP (mmHg) :";
            // 
            // mskSBP
            // 
            this.mskSBP.Mask = "999";
            this.mskSBP.Location = new System.Drawing.Point(120, 58);
            this.mskSBP.Name = "mskSBP";
            this.mskSBP.Size = new System.Drawing.Size(60, 20);
            this.mskSBP.TabIndex = 13;
            this.mskSBP.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskSBP_KeyDown);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(16, 91);
            this.label42.Name = "label42";
            this.label42.Size = new System.Drawing.Size(105, 13);
            this.label42.TabIndex = 14;
            this.label42.Text = "Cholesterol :";
            // 
            // mskChl
            // 
            this.mskChl.Mask = "999";
            this.mskChl.Location = new System.Drawing.Point(120, 88);
            this.mskChl.Name = "mskChl";
            this.mskChl.Size = new System.Drawing.Size(60, 20);
            this.mskChl.TabIndex = 15;
            this.mskChl.KeyDown += new System.Windows.Forms.KeyEventHandler(this.mskChl_KeyDown);
            // 
            // rboSmoke
            // 
            this.rboSmoke.AutoSize = true;
            this.rboSmoke.UseVisualStyleBackColor = true;
            this.rboSmoke.Location = new System.Drawing.Point(220, 29);
            this.rboSmoke.Name = "rboSmoke";
            this.rboSmoke.TabIndex = 16;
            this.rboSmoke.Text = "สูบบุหรี่";
            this.rboSmoke.CheckedChanged += new System.EventHandler(this.rboSmoke_CheckedChanged);
            // 
            // rboDonSmoke
            // 
            this.rboDonSmoke.AutoSize = true;
            this.rboDonSmoke.UseVisualStyleBackColor = true;
            this.rboDonSmoke.Location = new System.Drawing.Point(220, 59);
            this.rboDonSmoke.Name = "rboDonSmoke";
            this.rboDonSmoke.TabIndex = 17;
            this.rboDonSmoke.Text = "ไม่สูบบุหรี่";
            this.rboDonSmoke.CheckedChanged += new System.EventHandler(this.rboDonSmoke_CheckedChanged);
            // 
            // btnRecal
            // 
            this.btnRecal.UseVisualStyleBackColor = true;
            this.btnRecal.Location = new System.Drawing.Point(16, 124);
            this.btnRecal.Name = "btnRecal";
            this.btnRecal.Size = new System.Drawing.Size(120, 28);
            this.btnRecal.TabIndex = 18;
            this.btnRecal.Text = "คำนวณใหม่";
            this.btnRecal.Click += new System.EventHandler(this.btnRecal_Click);
            // 
            // btnRefresh
            // 
            this.btnRefresh.UseVisualStyleBackColor = true;
            this.btnRefresh.Location = new System.Drawing.Point(146, 124);
            this.btnRefresh.Name = "btnRefresh";
            this.btnRefresh.Size = new System.Drawing.Size(120, 28);
            this.btnRefresh.TabIndex = 19;
            this.btnRefresh.Text = "ใช้ค่าของผู้ป่วย";
            this.btnRefresh.Click += new System.EventHandler(this.btnRefresh_Click);
            // 
            // txtColorChart
            // 
            this.txtColorChart.ReadOnly = true;
            this.txtColorChart.TextAlign = System.Windows.Forms.HorizontalAlignment.Center;
            this.txtColorChart.Location = new System.Drawing.Point(16, 170);
            this.txtColorChart.Name = "txtColorChart";
            this.txtColorChart.Size = new System.Drawing.Size(250, 20);
            this.txtColorChart.TabIndex = 20;
            // 
            // ptbState
            // 
            this.ptbState.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.ptbState.TabStop = false;
            this.ptbState.Location = new System.Drawing.Point(400, 28);
            this.ptbState.Name = "ptbState";
            this.ptbState.Size = new System.Drawing.Size(150, 150);
            this.ptbState.TabIndex = 21;
            // 
            // frmNotifyicon
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(902, 646);
            this.Controls.Add(this.tabCVDRisk);
            this.Controls.Add(this.btnExit);
            this.Controls.Add(this.btnOK);
            this.Controls.Add(this.txtPatien_Name);
            this.Controls.Add(this.label3);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
            this.MaximizeBox = false;
            this.Name = "frmNotifyicon";
            this.ShowInTaskbar = false;
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "NCD Notify แจ้งเตือนผู้ป่วยคลินิก DM / HT";
            this.WindowState = System.Windows.Forms.FormWindowState.Minimized;
            this.Activated += new System.EventHandler(this.frmNotifyicon_Activated);
            this.Load += new System.EventHandler(this.frmNotifyicon_Load);
            this.contextMenuStrip1.ResumeLayout(false);
            this.tabCVDRisk.ResumeLayout(false);
            this.tabSummary.ResumeLayout(false);
            this.tabSummary.PerformLayout();
            this.tabCVDGFR.ResumeLayout(false);
            this.tabCVDGFR.PerformLayout();
            this.tabEye.ResumeLayout(false);
            this.tabEye.PerformLayout();
            this.tabFoot.ResumeLayout(false);
            this.tabFoot.PerformLayout();
            this.tabCARB.ResumeLayout(false);
            this.tabCARB.PerformLayout();
            this.tabGraph.ResumeLayout(false);
            this.tabGraph.PerformLayout();
            this.tabDocotr.ResumeLayout(false);
            this.tabDocotr.PerformLayout();
            this.gbCVD.ResumeLayout(false);
            this.gbCVD.PerformLayout();
            this.gbEgfr.ResumeLayout(false);
            this.gbEgfr.PerformLayout();
            this.gbCARB.ResumeLayout(false);
            this.gbCARB.PerformLayout();
            this.gbEye.ResumeLayout(false);
            this.gbEye.PerformLayout();
            this.gbFoot.ResumeLayout(false);
            this.gbFoot.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.groupBox3.ResumeLayout(false);
            this.groupBox3.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.dtgPerson)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.dtgGFR)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox5)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.pictureBox4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.ptbState)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
