namespace Smart_update
{
    partial class Form1
    {
        /// <summary>
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        #region Windows Form Designer generated code

        /// <summary>
        /// Required method for Designer support - do not modify
        /// the contents of this method with the code editor.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Form1));
            this.outpanel = new System.Windows.Forms.Panel();
            this.panel1 = new System.Windows.Forms.Panel();
            this.btn_intelrs1 = new System.Windows.Forms.Button();
            this.btn_sda1 = new System.Windows.Forms.Button();
            this.btn_usb301 = new System.Windows.Forms.Button();
            this.btn_three5g1 = new System.Windows.Forms.Button();
            this.btn_osd1 = new System.Windows.Forms.Button();
            this.btn_touchpad1 = new System.Windows.Forms.Button();
            this.btn_smar_switch1 = new System.Windows.Forms.Button();
            this.btn_ap1 = new System.Windows.Forms.Button();
            this.btn_intelrps1 = new System.Windows.Forms.Button();
            this.btn_usb_backup1 = new System.Windows.Forms.Button();
            this.btn_bios1 = new System.Windows.Forms.Button();
            this.btn_bt1 = new System.Windows.Forms.Button();
            this.btn_dlan1 = new System.Windows.Forms.Button();
            this.btn_wifi1 = new System.Windows.Forms.Button();
            this.btn_intelme1 = new System.Windows.Forms.Button();
            this.btn_vga1 = new System.Windows.Forms.Button();
            this.btn_nvga1 = new System.Windows.Forms.Button();
            this.btn_lan1 = new System.Windows.Forms.Button();
            this.btn_cardreader1 = new System.Windows.Forms.Button();
            this.btn_audio1 = new System.Windows.Forms.Button();
            this.btn_chipset1 = new System.Windows.Forms.Button();
            this.btn_usb_backup = new System.Windows.Forms.Button();
            this.usb_backupold = new System.Windows.Forms.Label();
            this.apold = new System.Windows.Forms.Label();
            this.btn_ap = new System.Windows.Forms.Button();
            this.btn_smar_switch = new System.Windows.Forms.Button();
            this.smar_switchold = new System.Windows.Forms.Label();
            this.btn_bios = new System.Windows.Forms.Button();
            this.btn_wifi = new System.Windows.Forms.Button();
            this.btn_lan = new System.Windows.Forms.Button();
            this.btn_touchpad = new System.Windows.Forms.Button();
            this.btn_usb30 = new System.Windows.Forms.Button();
            this.btn_sda = new System.Windows.Forms.Button();
            this.btn_dlan = new System.Windows.Forms.Button();
            this.btn_cardreader = new System.Windows.Forms.Button();
            this.btn_three5g = new System.Windows.Forms.Button();
            this.btn_bt = new System.Windows.Forms.Button();
            this.btn_audio = new System.Windows.Forms.Button();
            this.btn_nvga = new System.Windows.Forms.Button();
            this.btn_vga = new System.Windows.Forms.Button();
            this.btn_intelrps = new System.Windows.Forms.Button();
            this.btn_intelme = new System.Windows.Forms.Button();
            this.btn_chipset = new System.Windows.Forms.Button();
            this.btn_intelrs = new System.Windows.Forms.Button();
            this.btn_osd = new System.Windows.Forms.Button();
            this.biosold = new System.Windows.Forms.Label();
            this.sdaold = new System.Windows.Forms.Label();
            this.dlanold = new System.Windows.Forms.Label();
            this.osdold = new System.Windows.Forms.Label();
            this.touchpadold = new System.Windows.Forms.Label();
            this.cardreaderold = new System.Windows.Forms.Label();
            this.intelrpsold = new System.Windows.Forms.Label();
            this.intelmeold = new System.Windows.Forms.Label();
            this.usb30old = new System.Windows.Forms.Label();
            this.btold = new System.Windows.Forms.Label();
            this.three5gold = new System.Windows.Forms.Label();
            this.wifiold = new System.Windows.Forms.Label();
            this.lanold = new System.Windows.Forms.Label();
            this.audioold = new System.Windows.Forms.Label();
            this.nvgaold = new System.Windows.Forms.Label();
            this.vgaold = new System.Windows.Forms.Label();
            this.chipsetold = new System.Windows.Forms.Label();
            this.intelrsold = new System.Windows.Forms.Label();
            this.bios_bg4 = new System.Windows.Forms.PictureBox();
            this.other_bg4 = new System.Windows.Forms.PictureBox();
            this.chipset_bg4 = new System.Windows.Forms.PictureBox();
            this.osd_bg4 = new System.Windows.Forms.PictureBox();
            this.device_bg4 = new System.Windows.Forms.PictureBox();
            this.communication_bg4 = new System.Windows.Forms.PictureBox();
            this.audio_bg4 = new System.Windows.Forms.PictureBox();
            this.vga_bg4 = new System.Windows.Forms.PictureBox();
            this.bios_bg3 = new System.Windows.Forms.PictureBox();
            this.bios_bg2 = new System.Windows.Forms.PictureBox();
            this.bios_bg = new System.Windows.Forms.PictureBox();
            this.other_bg3 = new System.Windows.Forms.PictureBox();
            this.other_bg2 = new System.Windows.Forms.PictureBox();
            this.other_bg = new System.Windows.Forms.PictureBox();
            this.osd_bg3 = new System.Windows.Forms.PictureBox();
            this.device_bg3 = new System.Windows.Forms.PictureBox();
            this.communication_bg3 = new System.Windows.Forms.PictureBox();
            this.audio_bg3 = new System.Windows.Forms.PictureBox();
            this.vga_bg3 = new System.Windows.Forms.PictureBox();
            this.chipset_bg3 = new System.Windows.Forms.PictureBox();
            this.chipset_bg2 = new System.Windows.Forms.PictureBox();
            this.osd_bg2 = new System.Windows.Forms.PictureBox();
            this.device_bg2 = new System.Windows.Forms.PictureBox();
            this.communication_bg2 = new System.Windows.Forms.PictureBox();
            this.audio_bg2 = new System.Windows.Forms.PictureBox();
            this.vga_bg2 = new System.Windows.Forms.PictureBox();
            this.osd_bg = new System.Windows.Forms.PictureBox();
            this.device_bg = new System.Windows.Forms.PictureBox();
            this.communication_bg = new System.Windows.Forms.PictureBox();
            this.audio_bg = new System.Windows.Forms.PictureBox();
            this.vga_bg = new System.Windows.Forms.PictureBox();
            this.chipset_bg = new System.Windows.Forms.PictureBox();
            this.close = new System.Windows.Forms.Button();
            this.smaller = new System.Windows.Forms.Button();
            this.OSLabel = new System.Windows.Forms.Label();
            this.bitLabel = new System.Windows.Forms.Label();
            this.modelLabel = new System.Windows.Forms.Label();
            this.appICON = new System.Windows.Forms.NotifyIcon(this.components);
            this.LINE1 = new System.Windows.Forms.PictureBox();
            this.title_1 = new System.Windows.Forms.Label();
            this.title_2 = new System.Windows.Forms.Label();
            this.title3 = new System.Windows.Forms.Label();
            this.customScrollbar1 = new CustomControls.CustomScrollbar();
            this.Line2 = new System.Windows.Forms.PictureBox();
            this.Line4 = new System.Windows.Forms.PictureBox();
            this.checkin = new System.Windows.Forms.Timer(this.components);
            this.op = new System.Windows.Forms.Timer(this.components);
            this.linkLabel1 = new System.Windows.Forms.LinkLabel();
            this.panel_bottom = new System.Windows.Forms.PictureBox();
            this.apversion = new System.Windows.Forms.Label();
            this.title4 = new System.Windows.Forms.Label();
            this.Line3 = new System.Windows.Forms.PictureBox();
            this.x = new System.Windows.Forms.Label();
            this.mg = new System.Windows.Forms.Label();
            this.bratevel_pic = new System.Windows.Forms.PictureBox();
            this.panel2 = new System.Windows.Forms.Panel();
            this.wuA2 = new System.Windows.Forms.Label();
            this.wu92 = new System.Windows.Forms.Label();
            this.wu82 = new System.Windows.Forms.Label();
            this.wu72 = new System.Windows.Forms.Label();
            this.wu62 = new System.Windows.Forms.Label();
            this.wu52 = new System.Windows.Forms.Label();
            this.wu42 = new System.Windows.Forms.Label();
            this.wu32 = new System.Windows.Forms.Label();
            this.wu22 = new System.Windows.Forms.Label();
            this.wu12 = new System.Windows.Forms.Label();
            this.wuA1 = new System.Windows.Forms.Label();
            this.wu91 = new System.Windows.Forms.Label();
            this.wu81 = new System.Windows.Forms.Label();
            this.wu71 = new System.Windows.Forms.Label();
            this.wu61 = new System.Windows.Forms.Label();
            this.wu51 = new System.Windows.Forms.Label();
            this.wu41 = new System.Windows.Forms.Label();
            this.wu31 = new System.Windows.Forms.Label();
            this.wu21 = new System.Windows.Forms.Label();
            this.wu11 = new System.Windows.Forms.Label();
            this.btn_wuA = new System.Windows.Forms.Button();
            this.btn_wu9 = new System.Windows.Forms.Button();
            this.btn_wu8 = new System.Windows.Forms.Button();
            this.btn_wu7 = new System.Windows.Forms.Button();
            this.btn_wu6 = new System.Windows.Forms.Button();
            this.btn_wu5 = new System.Windows.Forms.Button();
            this.btn_wu4 = new System.Windows.Forms.Button();
            this.btn_wu3 = new System.Windows.Forms.Button();
            this.btn_wu2 = new System.Windows.Forms.Button();
            this.btn_wu1 = new System.Windows.Forms.Button();
            this.btn_tab1 = new System.Windows.Forms.Button();
            this.btn_tab2 = new System.Windows.Forms.Button();
            this.outpanel.SuspendLayout();
            this.panel1.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bios_bg4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.other_bg4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chipset_bg4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osd_bg4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.device_bg4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.communication_bg4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.audio_bg4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vga_bg4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bios_bg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bios_bg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bios_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.other_bg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.other_bg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.other_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osd_bg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.device_bg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.communication_bg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.audio_bg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vga_bg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chipset_bg3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chipset_bg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osd_bg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.device_bg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.communication_bg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.audio_bg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vga_bg2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.osd_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.device_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.communication_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.audio_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.vga_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.chipset_bg)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.LINE1)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Line2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Line4)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_bottom)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.Line3)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.bratevel_pic)).BeginInit();
            this.panel2.SuspendLayout();
            this.SuspendLayout();
            // 
            // outpanel
            // 
            this.outpanel.BackColor = System.Drawing.Color.Transparent;
            this.outpanel.Controls.Add(this.panel1);
            this.outpanel.Location = new System.Drawing.Point(22, 104);
            this.outpanel.Name = "outpanel";
            this.outpanel.Size = new System.Drawing.Size(753, 452);
            this.outpanel.TabIndex = 1;
            // 
            // panel1
            // 
            this.panel1.AutoScroll = true;
            this.panel1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.panel1.Controls.Add(this.btn_intelrs1);
            this.panel1.Controls.Add(this.btn_sda1);
            this.panel1.Controls.Add(this.btn_usb301);
            this.panel1.Controls.Add(this.btn_three5g1);
            this.panel1.Controls.Add(this.btn_osd1);
            this.panel1.Controls.Add(this.btn_touchpad1);
            this.panel1.Controls.Add(this.btn_smar_switch1);
            this.panel1.Controls.Add(this.btn_ap1);
            this.panel1.Controls.Add(this.btn_intelrps1);
            this.panel1.Controls.Add(this.btn_usb_backup1);
            this.panel1.Controls.Add(this.btn_bios1);
            this.panel1.Controls.Add(this.btn_bt1);
            this.panel1.Controls.Add(this.btn_dlan1);
            this.panel1.Controls.Add(this.btn_wifi1);
            this.panel1.Controls.Add(this.btn_intelme1);
            this.panel1.Controls.Add(this.btn_vga1);
            this.panel1.Controls.Add(this.btn_nvga1);
            this.panel1.Controls.Add(this.btn_lan1);
            this.panel1.Controls.Add(this.btn_cardreader1);
            this.panel1.Controls.Add(this.btn_audio1);
            this.panel1.Controls.Add(this.btn_chipset1);
            this.panel1.Controls.Add(this.btn_usb_backup);
            this.panel1.Controls.Add(this.usb_backupold);
            this.panel1.Controls.Add(this.apold);
            this.panel1.Controls.Add(this.btn_ap);
            this.panel1.Controls.Add(this.btn_smar_switch);
            this.panel1.Controls.Add(this.smar_switchold);
            this.panel1.Controls.Add(this.btn_bios);
            this.panel1.Controls.Add(this.btn_wifi);
            this.panel1.Controls.Add(this.btn_lan);
            this.panel1.Controls.Add(this.btn_touchpad);
            this.panel1.Controls.Add(this.btn_usb30);
            this.panel1.Controls.Add(this.btn_sda);
            this.panel1.Controls.Add(this.btn_dlan);
            this.panel1.Controls.Add(this.btn_cardreader);
            this.panel1.Controls.Add(this.btn_three5g);
            this.panel1.Controls.Add(this.btn_bt);
            this.panel1.Controls.Add(this.btn_audio);
            this.panel1.Controls.Add(this.btn_nvga);
            this.panel1.Controls.Add(this.btn_vga);
            this.panel1.Controls.Add(this.btn_intelrps);
            this.panel1.Controls.Add(this.btn_intelme);
            this.panel1.Controls.Add(this.btn_chipset);
            this.panel1.Controls.Add(this.btn_intelrs);
            this.panel1.Controls.Add(this.btn_osd);
            this.panel1.Controls.Add(this.biosold);
            this.panel1.Controls.Add(this.sdaold);
            this.panel1.Controls.Add(this.dlanold);
            this.panel1.Controls.Add(this.osdold);
            this.panel1.Controls.Add(this.touchpadold);
            this.panel1.Controls.Add(this.cardreaderold);
            this.panel1.Controls.Add(this.intelrpsold);
            this.panel1.Controls.Add(this.intelmeold);
            this.panel1.Controls.Add(this.usb30old);
            this.panel1.Controls.Add(this.btold);
            this.panel1.Controls.Add(this.three5gold);
            this.panel1.Controls.Add(this.wifiold);
            this.panel1.Controls.Add(this.lanold);
            this.panel1.Controls.Add(this.audioold);
            this.panel1.Controls.Add(this.nvgaold);
            this.panel1.Controls.Add(this.vgaold);
            this.panel1.Controls.Add(this.chipsetold);
            this.panel1.Controls.Add(this.intelrsold);
            this.panel1.Controls.Add(this.bios_bg4);
            this.panel1.Controls.Add(this.other_bg4);
            this.panel1.Controls.Add(this.chipset_bg4);
            this.panel1.Controls.Add(this.osd_bg4);
            this.panel1.Controls.Add(this.device_bg4);
            this.panel1.Controls.Add(this.communication_bg4);
            this.panel1.Controls.Add(this.audio_bg4);
            this.panel1.Controls.Add(this.vga_bg4);
            this.panel1.Controls.Add(this.bios_bg3);
            this.panel1.Controls.Add(this.bios_bg2);
            this.panel1.Controls.Add(this.bios_bg);
            this.panel1.Controls.Add(this.other_bg3);
            this.panel1.Controls.Add(this.other_bg2);
            this.panel1.Controls.Add(this.other_bg);
            this.panel1.Controls.Add(this.osd_bg3);
            this.panel1.Controls.Add(this.device_bg3);
            this.panel1.Controls.Add(this.communication_bg3);
            this.panel1.Controls.Add(this.audio_bg3);
            this.panel1.Controls.Add(this.vga_bg3);
            this.panel1.Controls.Add(this.chipset_bg3);
            this.panel1.Controls.Add(this.chipset_bg2);
            this.panel1.Controls.Add(this.osd_bg2);
            this.panel1.Controls.Add(this.device_bg2);
            this.panel1.Controls.Add(this.communication_bg2);
            this.panel1.Controls.Add(this.audio_bg2);
            this.panel1.Controls.Add(this.vga_bg2);
            this.panel1.Controls.Add(this.osd_bg);
            this.panel1.Controls.Add(this.device_bg);
            this.panel1.Controls.Add(this.communication_bg);
            this.panel1.Controls.Add(this.audio_bg);
            this.panel1.Controls.Add(this.vga_bg);
            this.panel1.Controls.Add(this.chipset_bg);
            this.panel1.Location = new System.Drawing.Point(0, 0);
            this.panel1.Name = "panel1";
            this.panel1.Size = new System.Drawing.Size(752, 452);
            this.panel1.TabIndex = 1;
            // 
            // btn_intelrs1
            // 
            this.btn_intelrs1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_intelrs1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_intelrs1.BackgroundImage")));
            this.btn_intelrs1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_intelrs1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_intelrs1.FlatAppearance.BorderSize = 0;
            this.btn_intelrs1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_intelrs1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_intelrs1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_intelrs1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_intelrs1.ForeColor = System.Drawing.Color.Black;
            this.btn_intelrs1.Location = new System.Drawing.Point(423, 51);
            this.btn_intelrs1.Name = "btn_intelrs1";
            this.btn_intelrs1.Size = new System.Drawing.Size(144, 34);
            this.btn_intelrs1.TabIndex = 112;
            this.btn_intelrs1.TabStop = false;
            this.btn_intelrs1.Tag = "chipset";
            this.btn_intelrs1.UseVisualStyleBackColor = false;
            this.btn_intelrs1.Click += new System.EventHandler(this.btn_intelrs1_Click);
            this.btn_intelrs1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_intelrs1_MouseDown);
            this.btn_intelrs1.MouseLeave += new System.EventHandler(this.btn_intelrs1_MouseLeave);
            this.btn_intelrs1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_intelrs1_MouseMove);
            // 
            // btn_sda1
            // 
            this.btn_sda1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_sda1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_sda1.BackgroundImage")));
            this.btn_sda1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_sda1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sda1.FlatAppearance.BorderSize = 0;
            this.btn_sda1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_sda1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_sda1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_sda1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_sda1.ForeColor = System.Drawing.Color.Black;
            this.btn_sda1.Location = new System.Drawing.Point(18, 349);
            this.btn_sda1.Name = "btn_sda1";
            this.btn_sda1.Size = new System.Drawing.Size(144, 34);
            this.btn_sda1.TabIndex = 111;
            this.btn_sda1.TabStop = false;
            this.btn_sda1.Tag = "chipset";
            this.btn_sda1.UseVisualStyleBackColor = false;
            this.btn_sda1.Click += new System.EventHandler(this.btn_sda1_Click);
            this.btn_sda1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_sda1_MouseDown);
            this.btn_sda1.MouseLeave += new System.EventHandler(this.btn_sda1_MouseLeave);
            this.btn_sda1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_sda1_MouseMove);
            // 
            // btn_usb301
            // 
            this.btn_usb301.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_usb301.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_usb301.BackgroundImage")));
            this.btn_usb301.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_usb301.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_usb301.FlatAppearance.BorderSize = 0;
            this.btn_usb301.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_usb301.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_usb301.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_usb301.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_usb301.ForeColor = System.Drawing.Color.Black;
            this.btn_usb301.Location = new System.Drawing.Point(168, 349);
            this.btn_usb301.Name = "btn_usb301";
            this.btn_usb301.Size = new System.Drawing.Size(144, 34);
            this.btn_usb301.TabIndex = 110;
            this.btn_usb301.TabStop = false;
            this.btn_usb301.Tag = "chipset";
            this.btn_usb301.UseVisualStyleBackColor = false;
            this.btn_usb301.Click += new System.EventHandler(this.btn_usb301_Click);
            this.btn_usb301.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_usb301_MouseDown);
            this.btn_usb301.MouseLeave += new System.EventHandler(this.btn_usb301_MouseLeave);
            this.btn_usb301.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_usb301_MouseMove);
            // 
            // btn_three5g1
            // 
            this.btn_three5g1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_three5g1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_three5g1.BackgroundImage")));
            this.btn_three5g1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_three5g1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_three5g1.FlatAppearance.BorderSize = 0;
            this.btn_three5g1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_three5g1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_three5g1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_three5g1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_three5g1.ForeColor = System.Drawing.Color.Black;
            this.btn_three5g1.Location = new System.Drawing.Point(18, 389);
            this.btn_three5g1.Name = "btn_three5g1";
            this.btn_three5g1.Size = new System.Drawing.Size(144, 34);
            this.btn_three5g1.TabIndex = 109;
            this.btn_three5g1.TabStop = false;
            this.btn_three5g1.Tag = "chipset";
            this.btn_three5g1.UseVisualStyleBackColor = false;
            this.btn_three5g1.Click += new System.EventHandler(this.btn_three5g1_Click);
            this.btn_three5g1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_three5g1_MouseDown);
            this.btn_three5g1.MouseLeave += new System.EventHandler(this.btn_three5g1_MouseLeave);
            this.btn_three5g1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_three5g1_MouseMove);
            // 
            // btn_osd1
            // 
            this.btn_osd1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_osd1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_osd1.BackgroundImage")));
            this.btn_osd1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_osd1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_osd1.FlatAppearance.BorderSize = 0;
            this.btn_osd1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_osd1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_osd1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_osd1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_osd1.ForeColor = System.Drawing.Color.Black;
            this.btn_osd1.Location = new System.Drawing.Point(168, 389);
            this.btn_osd1.Name = "btn_osd1";
            this.btn_osd1.Size = new System.Drawing.Size(144, 34);
            this.btn_osd1.TabIndex = 108;
            this.btn_osd1.TabStop = false;
            this.btn_osd1.Tag = "chipset";
            this.btn_osd1.UseVisualStyleBackColor = false;
            this.btn_osd1.Click += new System.EventHandler(this.btn_osd1_Click);
            this.btn_osd1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_osd1_MouseDown);
            this.btn_osd1.MouseLeave += new System.EventHandler(this.btn_osd1_MouseLeave);
            this.btn_osd1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_osd1_MouseMove);
            // 
            // btn_touchpad1
            // 
            this.btn_touchpad1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_touchpad1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_touchpad1.BackgroundImage")));
            this.btn_touchpad1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_touchpad1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_touchpad1.FlatAppearance.BorderSize = 0;
            this.btn_touchpad1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_touchpad1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_touchpad1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_touchpad1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_touchpad1.ForeColor = System.Drawing.Color.Black;
            this.btn_touchpad1.Location = new System.Drawing.Point(18, 429);
            this.btn_touchpad1.Name = "btn_touchpad1";
            this.btn_touchpad1.Size = new System.Drawing.Size(144, 34);
            this.btn_touchpad1.TabIndex = 107;
            this.btn_touchpad1.TabStop = false;
            this.btn_touchpad1.Tag = "chipset";
            this.btn_touchpad1.UseVisualStyleBackColor = false;
            this.btn_touchpad1.Click += new System.EventHandler(this.btn_touchpad1_Click);
            this.btn_touchpad1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_touchpad1_MouseDown);
            this.btn_touchpad1.MouseLeave += new System.EventHandler(this.btn_touchpad1_MouseLeave);
            this.btn_touchpad1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_touchpad1_MouseMove);
            // 
            // btn_smar_switch1
            // 
            this.btn_smar_switch1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_smar_switch1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_smar_switch1.BackgroundImage")));
            this.btn_smar_switch1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_smar_switch1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_smar_switch1.FlatAppearance.BorderSize = 0;
            this.btn_smar_switch1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_smar_switch1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_smar_switch1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_smar_switch1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_smar_switch1.ForeColor = System.Drawing.Color.Black;
            this.btn_smar_switch1.Location = new System.Drawing.Point(168, 429);
            this.btn_smar_switch1.Name = "btn_smar_switch1";
            this.btn_smar_switch1.Size = new System.Drawing.Size(144, 34);
            this.btn_smar_switch1.TabIndex = 106;
            this.btn_smar_switch1.TabStop = false;
            this.btn_smar_switch1.Tag = "chipset";
            this.btn_smar_switch1.UseVisualStyleBackColor = false;
            this.btn_smar_switch1.Click += new System.EventHandler(this.btn_smar_switch1_Click);
            this.btn_smar_switch1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_smar_switch1_MouseDown);
            this.btn_smar_switch1.MouseLeave += new System.EventHandler(this.btn_smar_switch1_MouseLeave);
            this.btn_smar_switch1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_smar_switch1_MouseMove);
            // 
            // btn_ap1
            // 
            this.btn_ap1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_ap1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_ap1.BackgroundImage")));
            this.btn_ap1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_ap1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ap1.FlatAppearance.BorderSize = 0;
            this.btn_ap1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_ap1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_ap1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ap1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_ap1.ForeColor = System.Drawing.Color.Black;
            this.btn_ap1.Location = new System.Drawing.Point(18, 469);
            this.btn_ap1.Name = "btn_ap1";
            this.btn_ap1.Size = new System.Drawing.Size(144, 34);
            this.btn_ap1.TabIndex = 105;
            this.btn_ap1.TabStop = false;
            this.btn_ap1.Tag = "chipset";
            this.btn_ap1.UseVisualStyleBackColor = false;
            this.btn_ap1.Click += new System.EventHandler(this.btn_ap1_Click);
            this.btn_ap1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_ap1_MouseDown);
            this.btn_ap1.MouseLeave += new System.EventHandler(this.btn_ap1_MouseLeave);
            this.btn_ap1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_ap1_MouseMove);
            // 
            // btn_intelrps1
            // 
            this.btn_intelrps1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_intelrps1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_intelrps1.BackgroundImage")));
            this.btn_intelrps1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_intelrps1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_intelrps1.FlatAppearance.BorderSize = 0;
            this.btn_intelrps1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_intelrps1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_intelrps1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_intelrps1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_intelrps1.ForeColor = System.Drawing.Color.Black;
            this.btn_intelrps1.Location = new System.Drawing.Point(168, 469);
            this.btn_intelrps1.Name = "btn_intelrps1";
            this.btn_intelrps1.Size = new System.Drawing.Size(144, 34);
            this.btn_intelrps1.TabIndex = 104;
            this.btn_intelrps1.TabStop = false;
            this.btn_intelrps1.Tag = "chipset";
            this.btn_intelrps1.UseVisualStyleBackColor = false;
            this.btn_intelrps1.Click += new System.EventHandler(this.btn_intelrps1_Click);
            this.btn_intelrps1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_intelrps1_MouseDown);
            this.btn_intelrps1.MouseLeave += new System.EventHandler(this.btn_intelrps1_MouseLeave);
            this.btn_intelrps1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_intelrps1_MouseMove);
            // 
            // btn_usb_backup1
            // 
            this.btn_usb_backup1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_usb_backup1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_usb_backup1.BackgroundImage")));
            this.btn_usb_backup1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_usb_backup1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_usb_backup1.FlatAppearance.BorderSize = 0;
            this.btn_usb_backup1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_usb_backup1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_usb_backup1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_usb_backup1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_usb_backup1.ForeColor = System.Drawing.Color.Black;
            this.btn_usb_backup1.Location = new System.Drawing.Point(18, 509);
            this.btn_usb_backup1.Name = "btn_usb_backup1";
            this.btn_usb_backup1.Size = new System.Drawing.Size(144, 34);
            this.btn_usb_backup1.TabIndex = 103;
            this.btn_usb_backup1.TabStop = false;
            this.btn_usb_backup1.Tag = "chipset";
            this.btn_usb_backup1.UseVisualStyleBackColor = false;
            this.btn_usb_backup1.Click += new System.EventHandler(this.btn_usb_backup1_Click);
            this.btn_usb_backup1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_usb_backup1_MouseDown);
            this.btn_usb_backup1.MouseLeave += new System.EventHandler(this.btn_usb_backup1_MouseLeave);
            this.btn_usb_backup1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_usb_backup1_MouseMove);
            // 
            // btn_bios1
            // 
            this.btn_bios1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_bios1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_bios1.BackgroundImage")));
            this.btn_bios1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_bios1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_bios1.FlatAppearance.BorderSize = 0;
            this.btn_bios1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_bios1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_bios1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_bios1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_bios1.ForeColor = System.Drawing.Color.Black;
            this.btn_bios1.Location = new System.Drawing.Point(168, 509);
            this.btn_bios1.Name = "btn_bios1";
            this.btn_bios1.Size = new System.Drawing.Size(144, 34);
            this.btn_bios1.TabIndex = 102;
            this.btn_bios1.TabStop = false;
            this.btn_bios1.Tag = "chipset";
            this.btn_bios1.UseVisualStyleBackColor = false;
            this.btn_bios1.Click += new System.EventHandler(this.btn_bios1_Click);
            this.btn_bios1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_bios1_MouseDown);
            this.btn_bios1.MouseLeave += new System.EventHandler(this.btn_bios1_MouseLeave);
            this.btn_bios1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_bios1_MouseMove);
            // 
            // btn_bt1
            // 
            this.btn_bt1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_bt1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_bt1.BackgroundImage")));
            this.btn_bt1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_bt1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_bt1.FlatAppearance.BorderSize = 0;
            this.btn_bt1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_bt1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_bt1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_bt1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_bt1.ForeColor = System.Drawing.Color.Black;
            this.btn_bt1.Location = new System.Drawing.Point(423, 335);
            this.btn_bt1.Name = "btn_bt1";
            this.btn_bt1.Size = new System.Drawing.Size(144, 34);
            this.btn_bt1.TabIndex = 101;
            this.btn_bt1.TabStop = false;
            this.btn_bt1.Tag = "chipset";
            this.btn_bt1.UseVisualStyleBackColor = false;
            this.btn_bt1.Click += new System.EventHandler(this.btn_bt1_Click);
            this.btn_bt1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_bt1_MouseDown);
            this.btn_bt1.MouseLeave += new System.EventHandler(this.btn_bt1_MouseLeave);
            this.btn_bt1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_bt1_MouseMove);
            // 
            // btn_dlan1
            // 
            this.btn_dlan1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_dlan1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_dlan1.BackgroundImage")));
            this.btn_dlan1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_dlan1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_dlan1.FlatAppearance.BorderSize = 0;
            this.btn_dlan1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_dlan1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_dlan1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_dlan1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_dlan1.ForeColor = System.Drawing.Color.Black;
            this.btn_dlan1.Location = new System.Drawing.Point(423, 375);
            this.btn_dlan1.Name = "btn_dlan1";
            this.btn_dlan1.Size = new System.Drawing.Size(144, 34);
            this.btn_dlan1.TabIndex = 100;
            this.btn_dlan1.TabStop = false;
            this.btn_dlan1.Tag = "chipset";
            this.btn_dlan1.UseVisualStyleBackColor = false;
            this.btn_dlan1.Click += new System.EventHandler(this.btn_dlan1_Click);
            this.btn_dlan1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_dlan1_MouseDown);
            this.btn_dlan1.MouseLeave += new System.EventHandler(this.btn_dlan1_MouseLeave);
            this.btn_dlan1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_dlan1_MouseMove);
            // 
            // btn_wifi1
            // 
            this.btn_wifi1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_wifi1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_wifi1.BackgroundImage")));
            this.btn_wifi1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_wifi1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_wifi1.FlatAppearance.BorderSize = 0;
            this.btn_wifi1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_wifi1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_wifi1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_wifi1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_wifi1.ForeColor = System.Drawing.Color.Black;
            this.btn_wifi1.Location = new System.Drawing.Point(423, 295);
            this.btn_wifi1.Name = "btn_wifi1";
            this.btn_wifi1.Size = new System.Drawing.Size(144, 34);
            this.btn_wifi1.TabIndex = 99;
            this.btn_wifi1.TabStop = false;
            this.btn_wifi1.Tag = "chipset";
            this.btn_wifi1.UseVisualStyleBackColor = false;
            this.btn_wifi1.Click += new System.EventHandler(this.btn_wifi1_Click);
            this.btn_wifi1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_wifi1_MouseDown);
            this.btn_wifi1.MouseLeave += new System.EventHandler(this.btn_wifi1_MouseLeave);
            this.btn_wifi1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_wifi1_MouseMove);
            // 
            // btn_intelme1
            // 
            this.btn_intelme1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_intelme1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_intelme1.BackgroundImage")));
            this.btn_intelme1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_intelme1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_intelme1.FlatAppearance.BorderSize = 0;
            this.btn_intelme1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_intelme1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_intelme1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_intelme1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_intelme1.ForeColor = System.Drawing.Color.Black;
            this.btn_intelme1.Location = new System.Drawing.Point(423, 91);
            this.btn_intelme1.Name = "btn_intelme1";
            this.btn_intelme1.Size = new System.Drawing.Size(144, 34);
            this.btn_intelme1.TabIndex = 98;
            this.btn_intelme1.TabStop = false;
            this.btn_intelme1.Tag = "chipset";
            this.btn_intelme1.UseVisualStyleBackColor = false;
            this.btn_intelme1.Click += new System.EventHandler(this.btn_intelme1_Click);
            this.btn_intelme1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_intelme1_MouseDown);
            this.btn_intelme1.MouseLeave += new System.EventHandler(this.btn_intelme1_MouseLeave);
            this.btn_intelme1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_intelme1_MouseMove);
            // 
            // btn_vga1
            // 
            this.btn_vga1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_vga1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_vga1.BackgroundImage")));
            this.btn_vga1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_vga1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_vga1.FlatAppearance.BorderSize = 0;
            this.btn_vga1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_vga1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_vga1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_vga1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_vga1.ForeColor = System.Drawing.Color.Black;
            this.btn_vga1.Location = new System.Drawing.Point(423, 131);
            this.btn_vga1.Name = "btn_vga1";
            this.btn_vga1.Size = new System.Drawing.Size(144, 34);
            this.btn_vga1.TabIndex = 97;
            this.btn_vga1.TabStop = false;
            this.btn_vga1.Tag = "chipset";
            this.btn_vga1.UseVisualStyleBackColor = false;
            this.btn_vga1.Click += new System.EventHandler(this.btn_vga1_Click);
            this.btn_vga1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_vga1_MouseDown);
            this.btn_vga1.MouseLeave += new System.EventHandler(this.btn_vga1_MouseLeave);
            this.btn_vga1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_vga1_MouseMove);
            // 
            // btn_nvga1
            // 
            this.btn_nvga1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_nvga1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_nvga1.BackgroundImage")));
            this.btn_nvga1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_nvga1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_nvga1.FlatAppearance.BorderSize = 0;
            this.btn_nvga1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_nvga1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_nvga1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_nvga1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_nvga1.ForeColor = System.Drawing.Color.Black;
            this.btn_nvga1.Location = new System.Drawing.Point(423, 171);
            this.btn_nvga1.Name = "btn_nvga1";
            this.btn_nvga1.Size = new System.Drawing.Size(144, 34);
            this.btn_nvga1.TabIndex = 96;
            this.btn_nvga1.TabStop = false;
            this.btn_nvga1.Tag = "chipset";
            this.btn_nvga1.UseVisualStyleBackColor = false;
            this.btn_nvga1.Click += new System.EventHandler(this.btn_nvga1_Click);
            this.btn_nvga1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_nvga1_MouseDown);
            this.btn_nvga1.MouseLeave += new System.EventHandler(this.btn_nvga1_MouseLeave);
            this.btn_nvga1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_nvga1_MouseMove);
            // 
            // btn_lan1
            // 
            this.btn_lan1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_lan1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_lan1.BackgroundImage")));
            this.btn_lan1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_lan1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_lan1.FlatAppearance.BorderSize = 0;
            this.btn_lan1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_lan1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_lan1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_lan1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_lan1.ForeColor = System.Drawing.Color.Black;
            this.btn_lan1.Location = new System.Drawing.Point(423, 255);
            this.btn_lan1.Name = "btn_lan1";
            this.btn_lan1.Size = new System.Drawing.Size(144, 34);
            this.btn_lan1.TabIndex = 95;
            this.btn_lan1.TabStop = false;
            this.btn_lan1.Tag = "chipset";
            this.btn_lan1.UseVisualStyleBackColor = false;
            this.btn_lan1.Click += new System.EventHandler(this.btn_lan1_Click);
            this.btn_lan1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_lan1_MouseDown);
            this.btn_lan1.MouseLeave += new System.EventHandler(this.btn_lan1_MouseLeave);
            this.btn_lan1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_lan1_MouseMove);
            // 
            // btn_cardreader1
            // 
            this.btn_cardreader1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_cardreader1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cardreader1.BackgroundImage")));
            this.btn_cardreader1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_cardreader1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cardreader1.FlatAppearance.BorderSize = 0;
            this.btn_cardreader1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_cardreader1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_cardreader1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cardreader1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_cardreader1.ForeColor = System.Drawing.Color.Black;
            this.btn_cardreader1.Location = new System.Drawing.Point(423, 414);
            this.btn_cardreader1.Name = "btn_cardreader1";
            this.btn_cardreader1.Size = new System.Drawing.Size(144, 34);
            this.btn_cardreader1.TabIndex = 94;
            this.btn_cardreader1.TabStop = false;
            this.btn_cardreader1.Tag = "chipset";
            this.btn_cardreader1.UseVisualStyleBackColor = false;
            this.btn_cardreader1.Click += new System.EventHandler(this.btn_cardreader1_Click);
            this.btn_cardreader1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_cardreader1_MouseDown);
            this.btn_cardreader1.MouseLeave += new System.EventHandler(this.btn_cardreader1_MouseLeave);
            this.btn_cardreader1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_cardreader1_MouseMove);
            // 
            // btn_audio1
            // 
            this.btn_audio1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_audio1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_audio1.BackgroundImage")));
            this.btn_audio1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_audio1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_audio1.FlatAppearance.BorderSize = 0;
            this.btn_audio1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_audio1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_audio1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_audio1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_audio1.ForeColor = System.Drawing.Color.Black;
            this.btn_audio1.Location = new System.Drawing.Point(423, 215);
            this.btn_audio1.Name = "btn_audio1";
            this.btn_audio1.Size = new System.Drawing.Size(144, 34);
            this.btn_audio1.TabIndex = 93;
            this.btn_audio1.TabStop = false;
            this.btn_audio1.Tag = "chipset";
            this.btn_audio1.UseVisualStyleBackColor = false;
            this.btn_audio1.Click += new System.EventHandler(this.btn_audio1_Click);
            this.btn_audio1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_audio1_MouseDown);
            this.btn_audio1.MouseLeave += new System.EventHandler(this.btn_audio1_MouseLeave);
            this.btn_audio1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_audio1_MouseMove);
            // 
            // btn_chipset1
            // 
            this.btn_chipset1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(217)))), ((int)(((byte)(217)))), ((int)(((byte)(217)))));
            this.btn_chipset1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_chipset1.BackgroundImage")));
            this.btn_chipset1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_chipset1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_chipset1.FlatAppearance.BorderSize = 0;
            this.btn_chipset1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_chipset1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_chipset1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_chipset1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_chipset1.ForeColor = System.Drawing.Color.Black;
            this.btn_chipset1.Location = new System.Drawing.Point(423, 7);
            this.btn_chipset1.Name = "btn_chipset1";
            this.btn_chipset1.Size = new System.Drawing.Size(144, 34);
            this.btn_chipset1.TabIndex = 92;
            this.btn_chipset1.TabStop = false;
            this.btn_chipset1.Tag = "chipset";
            this.btn_chipset1.UseVisualStyleBackColor = false;
            this.btn_chipset1.Click += new System.EventHandler(this.btn_chipset1_Click);
            this.btn_chipset1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_chipset1_MouseDown);
            this.btn_chipset1.MouseLeave += new System.EventHandler(this.btn_chipset1_MouseLeave);
            this.btn_chipset1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_chipset1_MouseMove);
            // 
            // btn_usb_backup
            // 
            this.btn_usb_backup.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_usb_backup.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_usb_backup.BackgroundImage")));
            this.btn_usb_backup.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_usb_backup.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_usb_backup.FlatAppearance.BorderSize = 0;
            this.btn_usb_backup.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_usb_backup.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_usb_backup.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_usb_backup.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_usb_backup.ForeColor = System.Drawing.Color.Black;
            this.btn_usb_backup.Location = new System.Drawing.Point(436, 598);
            this.btn_usb_backup.Name = "btn_usb_backup";
            this.btn_usb_backup.Size = new System.Drawing.Size(144, 34);
            this.btn_usb_backup.TabIndex = 83;
            this.btn_usb_backup.UseVisualStyleBackColor = false;
            this.btn_usb_backup.Click += new System.EventHandler(this.btn_usb_backup_Click);
            this.btn_usb_backup.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_usb_backup_MouseDown);
            this.btn_usb_backup.MouseLeave += new System.EventHandler(this.btn_usb_backup_MouseLeave);
            this.btn_usb_backup.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_usb_backup_MouseMove);
            // 
            // usb_backupold
            // 
            this.usb_backupold.AutoSize = true;
            this.usb_backupold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.usb_backupold.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.usb_backupold.ForeColor = System.Drawing.Color.Black;
            this.usb_backupold.Location = new System.Drawing.Point(3, 268);
            this.usb_backupold.Name = "usb_backupold";
            this.usb_backupold.Size = new System.Drawing.Size(114, 21);
            this.usb_backupold.TabIndex = 82;
            this.usb_backupold.Text = "usb_backupold";
            this.usb_backupold.MouseDown += new System.Windows.Forms.MouseEventHandler(this.usb_backupold_MouseDown);
            // 
            // apold
            // 
            this.apold.AutoSize = true;
            this.apold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.apold.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.apold.ForeColor = System.Drawing.Color.Black;
            this.apold.Location = new System.Drawing.Point(3, 310);
            this.apold.Name = "apold";
            this.apold.Size = new System.Drawing.Size(49, 21);
            this.apold.TabIndex = 81;
            this.apold.Text = "apold";
            this.apold.MouseDown += new System.Windows.Forms.MouseEventHandler(this.apold_MouseDown);
            // 
            // btn_ap
            // 
            this.btn_ap.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_ap.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_ap.BackgroundImage")));
            this.btn_ap.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_ap.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_ap.FlatAppearance.BorderSize = 0;
            this.btn_ap.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_ap.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_ap.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_ap.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_ap.ForeColor = System.Drawing.Color.Black;
            this.btn_ap.Location = new System.Drawing.Point(436, 562);
            this.btn_ap.Name = "btn_ap";
            this.btn_ap.Size = new System.Drawing.Size(144, 34);
            this.btn_ap.TabIndex = 80;
            this.btn_ap.TabStop = false;
            this.btn_ap.Tag = "ap";
            this.btn_ap.UseVisualStyleBackColor = false;
            this.btn_ap.Click += new System.EventHandler(this.btn_ap_Click);
            this.btn_ap.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_ap_MouseDown);
            this.btn_ap.MouseLeave += new System.EventHandler(this.btn_ap_MouseLeave);
            this.btn_ap.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_ap_MouseMove);
            // 
            // btn_smar_switch
            // 
            this.btn_smar_switch.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_smar_switch.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_smar_switch.BackgroundImage")));
            this.btn_smar_switch.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_smar_switch.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_smar_switch.FlatAppearance.BorderSize = 0;
            this.btn_smar_switch.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_smar_switch.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_smar_switch.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_smar_switch.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_smar_switch.ForeColor = System.Drawing.Color.Black;
            this.btn_smar_switch.Location = new System.Drawing.Point(584, 525);
            this.btn_smar_switch.Name = "btn_smar_switch";
            this.btn_smar_switch.Size = new System.Drawing.Size(144, 34);
            this.btn_smar_switch.TabIndex = 79;
            this.btn_smar_switch.TabStop = false;
            this.btn_smar_switch.Tag = "smart switch";
            this.btn_smar_switch.UseVisualStyleBackColor = false;
            this.btn_smar_switch.Click += new System.EventHandler(this.btn_smar_switch_Click);
            this.btn_smar_switch.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_smar_switch_MouseDown);
            this.btn_smar_switch.MouseLeave += new System.EventHandler(this.btn_smar_switch_MouseLeave);
            this.btn_smar_switch.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_smar_switch_MouseMove);
            // 
            // smar_switchold
            // 
            this.smar_switchold.AutoSize = true;
            this.smar_switchold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.smar_switchold.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.smar_switchold.ForeColor = System.Drawing.Color.Black;
            this.smar_switchold.Location = new System.Drawing.Point(253, 268);
            this.smar_switchold.Name = "smar_switchold";
            this.smar_switchold.Size = new System.Drawing.Size(118, 21);
            this.smar_switchold.TabIndex = 78;
            this.smar_switchold.Text = "smar_switchold";
            this.smar_switchold.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smar_switchold_MouseDown);
            // 
            // btn_bios
            // 
            this.btn_bios.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_bios.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_bios.BackgroundImage")));
            this.btn_bios.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_bios.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_bios.FlatAppearance.BorderSize = 0;
            this.btn_bios.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_bios.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_bios.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_bios.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_bios.ForeColor = System.Drawing.Color.Black;
            this.btn_bios.Location = new System.Drawing.Point(584, 598);
            this.btn_bios.Name = "btn_bios";
            this.btn_bios.Size = new System.Drawing.Size(144, 34);
            this.btn_bios.TabIndex = 76;
            this.btn_bios.TabStop = false;
            this.btn_bios.Tag = "bios";
            this.btn_bios.UseVisualStyleBackColor = false;
            this.btn_bios.Click += new System.EventHandler(this.btn_bios_Click);
            this.btn_bios.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_bios_MouseDown);
            this.btn_bios.MouseLeave += new System.EventHandler(this.btn_bios_MouseLeave);
            this.btn_bios.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_bios_MouseMove);
            // 
            // btn_wifi
            // 
            this.btn_wifi.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_wifi.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_wifi.BackgroundImage")));
            this.btn_wifi.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_wifi.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_wifi.FlatAppearance.BorderSize = 0;
            this.btn_wifi.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btn_wifi.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_wifi.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_wifi.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_wifi.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_wifi.ForeColor = System.Drawing.Color.Black;
            this.btn_wifi.Location = new System.Drawing.Point(584, 295);
            this.btn_wifi.Name = "btn_wifi";
            this.btn_wifi.Size = new System.Drawing.Size(144, 34);
            this.btn_wifi.TabIndex = 40;
            this.btn_wifi.TabStop = false;
            this.btn_wifi.Tag = "wifi";
            this.btn_wifi.UseVisualStyleBackColor = false;
            this.btn_wifi.Click += new System.EventHandler(this.btn_wifi_Click);
            this.btn_wifi.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_wifi_MouseDown);
            this.btn_wifi.MouseLeave += new System.EventHandler(this.btn_wifi_MouseLeave);
            this.btn_wifi.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_wifi_MouseMove);
            // 
            // btn_lan
            // 
            this.btn_lan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_lan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_lan.BackgroundImage")));
            this.btn_lan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_lan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_lan.FlatAppearance.BorderSize = 0;
            this.btn_lan.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btn_lan.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_lan.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_lan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_lan.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_lan.ForeColor = System.Drawing.Color.Black;
            this.btn_lan.Location = new System.Drawing.Point(584, 255);
            this.btn_lan.Name = "btn_lan";
            this.btn_lan.Size = new System.Drawing.Size(144, 34);
            this.btn_lan.TabIndex = 39;
            this.btn_lan.TabStop = false;
            this.btn_lan.Tag = "lan";
            this.btn_lan.UseVisualStyleBackColor = false;
            this.btn_lan.Click += new System.EventHandler(this.btn_lan_Click);
            this.btn_lan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_lan_MouseDown);
            this.btn_lan.MouseLeave += new System.EventHandler(this.btn_lan_MouseLeave);
            this.btn_lan.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_lan_MouseMove);
            // 
            // btn_touchpad
            // 
            this.btn_touchpad.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_touchpad.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_touchpad.BackgroundImage")));
            this.btn_touchpad.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_touchpad.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_touchpad.FlatAppearance.BorderSize = 0;
            this.btn_touchpad.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_touchpad.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_touchpad.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_touchpad.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_touchpad.ForeColor = System.Drawing.Color.Black;
            this.btn_touchpad.Location = new System.Drawing.Point(436, 525);
            this.btn_touchpad.Name = "btn_touchpad";
            this.btn_touchpad.Size = new System.Drawing.Size(144, 34);
            this.btn_touchpad.TabIndex = 45;
            this.btn_touchpad.TabStop = false;
            this.btn_touchpad.Tag = "touchpad";
            this.btn_touchpad.UseVisualStyleBackColor = false;
            this.btn_touchpad.Click += new System.EventHandler(this.btn_touchpad_Click);
            this.btn_touchpad.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_touchpad_MouseDown);
            this.btn_touchpad.MouseLeave += new System.EventHandler(this.btn_touchpad_MouseLeave);
            this.btn_touchpad.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_touchpad_MouseMove);
            // 
            // btn_usb30
            // 
            this.btn_usb30.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_usb30.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_usb30.BackgroundImage")));
            this.btn_usb30.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_usb30.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_usb30.FlatAppearance.BorderSize = 0;
            this.btn_usb30.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_usb30.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_usb30.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_usb30.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_usb30.ForeColor = System.Drawing.Color.Black;
            this.btn_usb30.Location = new System.Drawing.Point(584, 451);
            this.btn_usb30.Name = "btn_usb30";
            this.btn_usb30.Size = new System.Drawing.Size(144, 34);
            this.btn_usb30.TabIndex = 44;
            this.btn_usb30.TabStop = false;
            this.btn_usb30.Tag = "usb30";
            this.btn_usb30.UseVisualStyleBackColor = false;
            this.btn_usb30.Click += new System.EventHandler(this.btn_usb30_Click);
            this.btn_usb30.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_usb30_MouseDown);
            this.btn_usb30.MouseLeave += new System.EventHandler(this.btn_usb30_MouseLeave);
            this.btn_usb30.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_usb30_MouseMove);
            // 
            // btn_sda
            // 
            this.btn_sda.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_sda.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_sda.BackgroundImage")));
            this.btn_sda.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_sda.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_sda.FlatAppearance.BorderSize = 0;
            this.btn_sda.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_sda.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_sda.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_sda.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_sda.ForeColor = System.Drawing.Color.Black;
            this.btn_sda.Location = new System.Drawing.Point(436, 451);
            this.btn_sda.Name = "btn_sda";
            this.btn_sda.Size = new System.Drawing.Size(144, 34);
            this.btn_sda.TabIndex = 71;
            this.btn_sda.TabStop = false;
            this.btn_sda.Tag = "smart update";
            this.btn_sda.UseVisualStyleBackColor = false;
            this.btn_sda.Click += new System.EventHandler(this.btn_sda_Click);
            this.btn_sda.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_sda_MouseDown);
            this.btn_sda.MouseLeave += new System.EventHandler(this.btn_sda_MouseLeave);
            this.btn_sda.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_sda_MouseMove);
            // 
            // btn_dlan
            // 
            this.btn_dlan.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_dlan.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_dlan.BackgroundImage")));
            this.btn_dlan.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_dlan.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_dlan.FlatAppearance.BorderSize = 0;
            this.btn_dlan.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_dlan.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_dlan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_dlan.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_dlan.ForeColor = System.Drawing.Color.Black;
            this.btn_dlan.Location = new System.Drawing.Point(584, 375);
            this.btn_dlan.Name = "btn_dlan";
            this.btn_dlan.Size = new System.Drawing.Size(144, 34);
            this.btn_dlan.TabIndex = 66;
            this.btn_dlan.TabStop = false;
            this.btn_dlan.Tag = "docking lan";
            this.btn_dlan.UseVisualStyleBackColor = false;
            this.btn_dlan.Click += new System.EventHandler(this.btn_dlan_Click);
            this.btn_dlan.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_dlan_MouseDown);
            this.btn_dlan.MouseLeave += new System.EventHandler(this.btn_dlan_MouseLeave);
            this.btn_dlan.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_dlan_MouseMove);
            // 
            // btn_cardreader
            // 
            this.btn_cardreader.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_cardreader.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_cardreader.BackgroundImage")));
            this.btn_cardreader.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_cardreader.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_cardreader.FlatAppearance.BorderSize = 0;
            this.btn_cardreader.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_cardreader.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_cardreader.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_cardreader.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_cardreader.ForeColor = System.Drawing.Color.Black;
            this.btn_cardreader.Location = new System.Drawing.Point(584, 414);
            this.btn_cardreader.Name = "btn_cardreader";
            this.btn_cardreader.Size = new System.Drawing.Size(144, 34);
            this.btn_cardreader.TabIndex = 43;
            this.btn_cardreader.TabStop = false;
            this.btn_cardreader.Tag = "cardreader";
            this.btn_cardreader.UseVisualStyleBackColor = false;
            this.btn_cardreader.Click += new System.EventHandler(this.btn_cardreader_Click);
            this.btn_cardreader.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_cardreader_MouseDown);
            this.btn_cardreader.MouseLeave += new System.EventHandler(this.btn_cardreader_MouseLeave);
            this.btn_cardreader.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_cardreader_MouseMove);
            // 
            // btn_three5g
            // 
            this.btn_three5g.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_three5g.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_three5g.BackgroundImage")));
            this.btn_three5g.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_three5g.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_three5g.FlatAppearance.BorderSize = 0;
            this.btn_three5g.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_three5g.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_three5g.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_three5g.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_three5g.ForeColor = System.Drawing.Color.Black;
            this.btn_three5g.Location = new System.Drawing.Point(436, 488);
            this.btn_three5g.Name = "btn_three5g";
            this.btn_three5g.Size = new System.Drawing.Size(144, 34);
            this.btn_three5g.TabIndex = 42;
            this.btn_three5g.TabStop = false;
            this.btn_three5g.Tag = "three5g";
            this.btn_three5g.UseVisualStyleBackColor = false;
            this.btn_three5g.Click += new System.EventHandler(this.btn_three5g_Click);
            this.btn_three5g.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_three5g_MouseDown);
            this.btn_three5g.MouseLeave += new System.EventHandler(this.btn_three5g_MouseLeave);
            this.btn_three5g.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_three5g_MouseMove);
            // 
            // btn_bt
            // 
            this.btn_bt.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_bt.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_bt.BackgroundImage")));
            this.btn_bt.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_bt.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_bt.FlatAppearance.BorderSize = 0;
            this.btn_bt.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btn_bt.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_bt.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_bt.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_bt.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_bt.ForeColor = System.Drawing.Color.Black;
            this.btn_bt.Location = new System.Drawing.Point(584, 335);
            this.btn_bt.Name = "btn_bt";
            this.btn_bt.Size = new System.Drawing.Size(144, 34);
            this.btn_bt.TabIndex = 41;
            this.btn_bt.TabStop = false;
            this.btn_bt.Tag = "bt";
            this.btn_bt.UseVisualStyleBackColor = false;
            this.btn_bt.Click += new System.EventHandler(this.btn_bt_Click);
            this.btn_bt.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_bt_MouseDown);
            this.btn_bt.MouseLeave += new System.EventHandler(this.btn_bt_MouseLeave);
            this.btn_bt.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_bt_MouseMove);
            // 
            // btn_audio
            // 
            this.btn_audio.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_audio.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_audio.BackgroundImage")));
            this.btn_audio.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_audio.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_audio.FlatAppearance.BorderSize = 0;
            this.btn_audio.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btn_audio.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_audio.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_audio.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_audio.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_audio.ForeColor = System.Drawing.Color.Black;
            this.btn_audio.Location = new System.Drawing.Point(584, 215);
            this.btn_audio.Name = "btn_audio";
            this.btn_audio.Size = new System.Drawing.Size(144, 34);
            this.btn_audio.TabIndex = 38;
            this.btn_audio.TabStop = false;
            this.btn_audio.Tag = "audio";
            this.btn_audio.UseVisualStyleBackColor = false;
            this.btn_audio.Click += new System.EventHandler(this.btn_audio_Click);
            this.btn_audio.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_audio_MouseDown);
            this.btn_audio.MouseLeave += new System.EventHandler(this.btn_audio_MouseLeave);
            this.btn_audio.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_audio_MouseMove);
            // 
            // btn_nvga
            // 
            this.btn_nvga.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_nvga.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_nvga.BackgroundImage")));
            this.btn_nvga.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_nvga.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_nvga.FlatAppearance.BorderSize = 0;
            this.btn_nvga.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btn_nvga.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_nvga.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_nvga.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_nvga.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_nvga.ForeColor = System.Drawing.Color.Black;
            this.btn_nvga.Location = new System.Drawing.Point(584, 171);
            this.btn_nvga.Name = "btn_nvga";
            this.btn_nvga.Size = new System.Drawing.Size(144, 34);
            this.btn_nvga.TabIndex = 37;
            this.btn_nvga.TabStop = false;
            this.btn_nvga.Tag = "nvga";
            this.btn_nvga.UseVisualStyleBackColor = false;
            this.btn_nvga.Click += new System.EventHandler(this.btn_nvga_Click);
            this.btn_nvga.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_nvga_MouseDown);
            this.btn_nvga.MouseLeave += new System.EventHandler(this.btn_nvga_MouseLeave);
            this.btn_nvga.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_nvga_MouseMove);
            // 
            // btn_vga
            // 
            this.btn_vga.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_vga.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_vga.BackgroundImage")));
            this.btn_vga.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_vga.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_vga.FlatAppearance.BorderSize = 0;
            this.btn_vga.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btn_vga.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_vga.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_vga.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_vga.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_vga.ForeColor = System.Drawing.Color.Black;
            this.btn_vga.Location = new System.Drawing.Point(584, 131);
            this.btn_vga.Name = "btn_vga";
            this.btn_vga.Size = new System.Drawing.Size(144, 34);
            this.btn_vga.TabIndex = 36;
            this.btn_vga.TabStop = false;
            this.btn_vga.Tag = "vga";
            this.btn_vga.UseVisualStyleBackColor = false;
            this.btn_vga.Click += new System.EventHandler(this.btn_vga_Click);
            this.btn_vga.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_vga_MouseDown);
            this.btn_vga.MouseLeave += new System.EventHandler(this.btn_vga_MouseLeave);
            this.btn_vga.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_vga_MouseMove);
            // 
            // btn_intelrps
            // 
            this.btn_intelrps.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_intelrps.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_intelrps.BackgroundImage")));
            this.btn_intelrps.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_intelrps.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_intelrps.FlatAppearance.BorderSize = 0;
            this.btn_intelrps.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btn_intelrps.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_intelrps.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_intelrps.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_intelrps.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_intelrps.ForeColor = System.Drawing.Color.Black;
            this.btn_intelrps.Location = new System.Drawing.Point(584, 561);
            this.btn_intelrps.Name = "btn_intelrps";
            this.btn_intelrps.Size = new System.Drawing.Size(144, 34);
            this.btn_intelrps.TabIndex = 35;
            this.btn_intelrps.Tag = "intelrps";
            this.btn_intelrps.UseVisualStyleBackColor = false;
            this.btn_intelrps.Click += new System.EventHandler(this.btn_intelrps_Click);
            this.btn_intelrps.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_intelrps_MouseDown);
            this.btn_intelrps.MouseLeave += new System.EventHandler(this.btn_intelrps_MouseLeave);
            this.btn_intelrps.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_intelrps_MouseMove);
            // 
            // btn_intelme
            // 
            this.btn_intelme.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_intelme.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_intelme.BackgroundImage")));
            this.btn_intelme.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_intelme.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_intelme.FlatAppearance.BorderSize = 0;
            this.btn_intelme.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btn_intelme.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_intelme.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_intelme.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_intelme.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_intelme.ForeColor = System.Drawing.Color.Black;
            this.btn_intelme.Location = new System.Drawing.Point(584, 91);
            this.btn_intelme.Name = "btn_intelme";
            this.btn_intelme.Size = new System.Drawing.Size(144, 34);
            this.btn_intelme.TabIndex = 34;
            this.btn_intelme.TabStop = false;
            this.btn_intelme.Tag = "intelme";
            this.btn_intelme.UseVisualStyleBackColor = false;
            this.btn_intelme.Click += new System.EventHandler(this.btn_intelme_Click);
            this.btn_intelme.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_intelme_MouseDown);
            this.btn_intelme.MouseLeave += new System.EventHandler(this.btn_intelme_MouseLeave);
            this.btn_intelme.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_intelme_MouseMove);
            // 
            // btn_chipset
            // 
            this.btn_chipset.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_chipset.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_chipset.BackgroundImage")));
            this.btn_chipset.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_chipset.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_chipset.FlatAppearance.BorderSize = 0;
            this.btn_chipset.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_chipset.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_chipset.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_chipset.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_chipset.ForeColor = System.Drawing.Color.Black;
            this.btn_chipset.Location = new System.Drawing.Point(584, 7);
            this.btn_chipset.Name = "btn_chipset";
            this.btn_chipset.Size = new System.Drawing.Size(144, 34);
            this.btn_chipset.TabIndex = 32;
            this.btn_chipset.TabStop = false;
            this.btn_chipset.Tag = "chipset";
            this.btn_chipset.UseVisualStyleBackColor = false;
            this.btn_chipset.Click += new System.EventHandler(this.btn_chipset_Click);
            this.btn_chipset.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_chipset_MouseDown);
            this.btn_chipset.MouseLeave += new System.EventHandler(this.btn_chipset_MouseLeave);
            this.btn_chipset.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_chipset_MouseMove);
            // 
            // btn_intelrs
            // 
            this.btn_intelrs.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_intelrs.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_intelrs.BackgroundImage")));
            this.btn_intelrs.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_intelrs.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_intelrs.FlatAppearance.BorderSize = 0;
            this.btn_intelrs.FlatAppearance.CheckedBackColor = System.Drawing.Color.Transparent;
            this.btn_intelrs.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_intelrs.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_intelrs.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_intelrs.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_intelrs.ForeColor = System.Drawing.Color.Black;
            this.btn_intelrs.Location = new System.Drawing.Point(584, 51);
            this.btn_intelrs.Name = "btn_intelrs";
            this.btn_intelrs.Size = new System.Drawing.Size(144, 34);
            this.btn_intelrs.TabIndex = 33;
            this.btn_intelrs.TabStop = false;
            this.btn_intelrs.Tag = "intelrs";
            this.btn_intelrs.UseVisualStyleBackColor = false;
            this.btn_intelrs.Click += new System.EventHandler(this.btn_intelrs_Click);
            this.btn_intelrs.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_intelrs_MouseDown);
            this.btn_intelrs.MouseLeave += new System.EventHandler(this.btn_intelrs_MouseLeave);
            this.btn_intelrs.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_intelrs_MouseMove);
            // 
            // btn_osd
            // 
            this.btn_osd.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_osd.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_osd.BackgroundImage")));
            this.btn_osd.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_osd.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_osd.FlatAppearance.BorderSize = 0;
            this.btn_osd.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_osd.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_osd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_osd.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_osd.ForeColor = System.Drawing.Color.Black;
            this.btn_osd.Location = new System.Drawing.Point(584, 488);
            this.btn_osd.Name = "btn_osd";
            this.btn_osd.Size = new System.Drawing.Size(144, 34);
            this.btn_osd.TabIndex = 46;
            this.btn_osd.TabStop = false;
            this.btn_osd.Tag = "osd";
            this.btn_osd.UseVisualStyleBackColor = false;
            this.btn_osd.Click += new System.EventHandler(this.btn_osd_Click);
            this.btn_osd.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_osd_MouseDown);
            this.btn_osd.MouseLeave += new System.EventHandler(this.btn_osd_MouseLeave);
            this.btn_osd.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_osd_MouseMove);
            // 
            // biosold
            // 
            this.biosold.AutoSize = true;
            this.biosold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.biosold.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.biosold.ForeColor = System.Drawing.Color.Black;
            this.biosold.Location = new System.Drawing.Point(3, 226);
            this.biosold.Name = "biosold";
            this.biosold.Size = new System.Drawing.Size(61, 21);
            this.biosold.TabIndex = 77;
            this.biosold.Text = "biosold";
            this.biosold.MouseDown += new System.Windows.Forms.MouseEventHandler(this.biosold_MouseDown);
            // 
            // sdaold
            // 
            this.sdaold.AutoSize = true;
            this.sdaold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.sdaold.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.sdaold.ForeColor = System.Drawing.Color.Black;
            this.sdaold.Location = new System.Drawing.Point(191, 268);
            this.sdaold.Name = "sdaold";
            this.sdaold.Size = new System.Drawing.Size(56, 21);
            this.sdaold.TabIndex = 72;
            this.sdaold.Text = "sdaold";
            this.sdaold.MouseDown += new System.Windows.Forms.MouseEventHandler(this.sdaold_MouseDown);
            // 
            // dlanold
            // 
            this.dlanold.AutoSize = true;
            this.dlanold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.dlanold.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.dlanold.ForeColor = System.Drawing.Color.Black;
            this.dlanold.Location = new System.Drawing.Point(123, 268);
            this.dlanold.Name = "dlanold";
            this.dlanold.Size = new System.Drawing.Size(62, 21);
            this.dlanold.TabIndex = 67;
            this.dlanold.Text = "dlanold";
            this.dlanold.MouseDown += new System.Windows.Forms.MouseEventHandler(this.dlanold_MouseDown);
            // 
            // osdold
            // 
            this.osdold.AutoSize = true;
            this.osdold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.osdold.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.osdold.ForeColor = System.Drawing.Color.Black;
            this.osdold.Location = new System.Drawing.Point(58, 310);
            this.osdold.Name = "osdold";
            this.osdold.Size = new System.Drawing.Size(57, 21);
            this.osdold.TabIndex = 23;
            this.osdold.Text = "osdold";
            this.osdold.MouseDown += new System.Windows.Forms.MouseEventHandler(this.osdold_MouseDown);
            // 
            // touchpadold
            // 
            this.touchpadold.AutoSize = true;
            this.touchpadold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.touchpadold.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.touchpadold.ForeColor = System.Drawing.Color.Black;
            this.touchpadold.Location = new System.Drawing.Point(3, 178);
            this.touchpadold.Name = "touchpadold";
            this.touchpadold.Size = new System.Drawing.Size(97, 21);
            this.touchpadold.TabIndex = 21;
            this.touchpadold.Text = "touchpadold";
            this.touchpadold.MouseDown += new System.Windows.Forms.MouseEventHandler(this.touchpadold_MouseDown);
            // 
            // cardreaderold
            // 
            this.cardreaderold.AutoSize = true;
            this.cardreaderold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.cardreaderold.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.cardreaderold.ForeColor = System.Drawing.Color.Black;
            this.cardreaderold.Location = new System.Drawing.Point(198, 178);
            this.cardreaderold.Name = "cardreaderold";
            this.cardreaderold.Size = new System.Drawing.Size(107, 21);
            this.cardreaderold.TabIndex = 17;
            this.cardreaderold.Text = "cardreaderold";
            this.cardreaderold.MouseDown += new System.Windows.Forms.MouseEventHandler(this.cardreaderold_MouseDown);
            // 
            // intelrpsold
            // 
            this.intelrpsold.AutoSize = true;
            this.intelrpsold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.intelrpsold.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.intelrpsold.ForeColor = System.Drawing.Color.Black;
            this.intelrpsold.Location = new System.Drawing.Point(252, 7);
            this.intelrpsold.Name = "intelrpsold";
            this.intelrpsold.Size = new System.Drawing.Size(84, 21);
            this.intelrpsold.TabIndex = 29;
            this.intelrpsold.Text = "intelrpsold";
            this.intelrpsold.MouseDown += new System.Windows.Forms.MouseEventHandler(this.intelrpsold_MouseDown);
            // 
            // intelmeold
            // 
            this.intelmeold.AutoSize = true;
            this.intelmeold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.intelmeold.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.intelmeold.ForeColor = System.Drawing.Color.Black;
            this.intelmeold.Location = new System.Drawing.Point(165, 7);
            this.intelmeold.Name = "intelmeold";
            this.intelmeold.Size = new System.Drawing.Size(84, 21);
            this.intelmeold.TabIndex = 27;
            this.intelmeold.Text = "intelmeold";
            this.intelmeold.MouseDown += new System.Windows.Forms.MouseEventHandler(this.intelmeold_MouseDown);
            // 
            // usb30old
            // 
            this.usb30old.AutoSize = true;
            this.usb30old.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.usb30old.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.usb30old.ForeColor = System.Drawing.Color.Black;
            this.usb30old.Location = new System.Drawing.Point(311, 178);
            this.usb30old.Name = "usb30old";
            this.usb30old.Size = new System.Drawing.Size(75, 21);
            this.usb30old.TabIndex = 19;
            this.usb30old.Text = "usb30old";
            this.usb30old.MouseDown += new System.Windows.Forms.MouseEventHandler(this.usb30old_MouseDown);
            // 
            // btold
            // 
            this.btold.AutoSize = true;
            this.btold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.btold.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btold.ForeColor = System.Drawing.Color.Black;
            this.btold.Location = new System.Drawing.Point(125, 138);
            this.btold.Name = "btold";
            this.btold.Size = new System.Drawing.Size(46, 21);
            this.btold.TabIndex = 15;
            this.btold.Text = "btold";
            this.btold.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btold_MouseDown);
            // 
            // three5gold
            // 
            this.three5gold.AutoSize = true;
            this.three5gold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.three5gold.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.three5gold.ForeColor = System.Drawing.Color.Black;
            this.three5gold.Location = new System.Drawing.Point(106, 178);
            this.three5gold.Name = "three5gold";
            this.three5gold.Size = new System.Drawing.Size(86, 21);
            this.three5gold.TabIndex = 13;
            this.three5gold.Text = "three5gold";
            this.three5gold.MouseDown += new System.Windows.Forms.MouseEventHandler(this.three5gold_MouseDown);
            // 
            // wifiold
            // 
            this.wifiold.AutoSize = true;
            this.wifiold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.wifiold.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.wifiold.ForeColor = System.Drawing.Color.Black;
            this.wifiold.Location = new System.Drawing.Point(62, 138);
            this.wifiold.Name = "wifiold";
            this.wifiold.Size = new System.Drawing.Size(57, 21);
            this.wifiold.TabIndex = 11;
            this.wifiold.Text = "wifiold";
            this.wifiold.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wifiold_MouseDown);
            // 
            // lanold
            // 
            this.lanold.AutoSize = true;
            this.lanold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.lanold.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.lanold.ForeColor = System.Drawing.Color.Black;
            this.lanold.Location = new System.Drawing.Point(3, 138);
            this.lanold.Name = "lanold";
            this.lanold.Size = new System.Drawing.Size(53, 21);
            this.lanold.TabIndex = 9;
            this.lanold.Text = "lanold";
            this.lanold.MouseDown += new System.Windows.Forms.MouseEventHandler(this.lanold_MouseDown);
            // 
            // audioold
            // 
            this.audioold.AutoSize = true;
            this.audioold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.audioold.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.audioold.ForeColor = System.Drawing.Color.Black;
            this.audioold.Location = new System.Drawing.Point(3, 91);
            this.audioold.Name = "audioold";
            this.audioold.Size = new System.Drawing.Size(71, 21);
            this.audioold.TabIndex = 7;
            this.audioold.Text = "audioold";
            this.audioold.MouseDown += new System.Windows.Forms.MouseEventHandler(this.audioold_MouseDown);
            // 
            // nvgaold
            // 
            this.nvgaold.AutoSize = true;
            this.nvgaold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.nvgaold.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.nvgaold.ForeColor = System.Drawing.Color.Black;
            this.nvgaold.Location = new System.Drawing.Point(66, 51);
            this.nvgaold.Name = "nvgaold";
            this.nvgaold.Size = new System.Drawing.Size(66, 21);
            this.nvgaold.TabIndex = 5;
            this.nvgaold.Text = "nvgaold";
            this.nvgaold.MouseDown += new System.Windows.Forms.MouseEventHandler(this.nvgaold_MouseDown);
            // 
            // vgaold
            // 
            this.vgaold.AutoSize = true;
            this.vgaold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.vgaold.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.vgaold.ForeColor = System.Drawing.Color.Black;
            this.vgaold.Location = new System.Drawing.Point(3, 51);
            this.vgaold.Name = "vgaold";
            this.vgaold.Size = new System.Drawing.Size(57, 21);
            this.vgaold.TabIndex = 3;
            this.vgaold.Text = "vgaold";
            this.vgaold.MouseDown += new System.Windows.Forms.MouseEventHandler(this.vgaold_MouseDown);
            // 
            // chipsetold
            // 
            this.chipsetold.AutoSize = true;
            this.chipsetold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.chipsetold.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.chipsetold.ForeColor = System.Drawing.Color.Black;
            this.chipsetold.Location = new System.Drawing.Point(81, 7);
            this.chipsetold.Name = "chipsetold";
            this.chipsetold.Size = new System.Drawing.Size(81, 21);
            this.chipsetold.TabIndex = 1;
            this.chipsetold.Text = "chipsetold";
            this.chipsetold.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chipsetold_MouseDown);
            // 
            // intelrsold
            // 
            this.intelrsold.AutoSize = true;
            this.intelrsold.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(206)))), ((int)(((byte)(206)))), ((int)(((byte)(206)))));
            this.intelrsold.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.intelrsold.ForeColor = System.Drawing.Color.Black;
            this.intelrsold.Location = new System.Drawing.Point(3, 7);
            this.intelrsold.Name = "intelrsold";
            this.intelrsold.Size = new System.Drawing.Size(75, 21);
            this.intelrsold.TabIndex = 25;
            this.intelrsold.Text = "intelrsold";
            this.intelrsold.MouseDown += new System.Windows.Forms.MouseEventHandler(this.intelrsold_MouseDown);
            // 
            // bios_bg4
            // 
            this.bios_bg4.BackColor = System.Drawing.SystemColors.Control;
            this.bios_bg4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bios_bg4.Location = new System.Drawing.Point(418, 220);
            this.bios_bg4.Name = "bios_bg4";
            this.bios_bg4.Size = new System.Drawing.Size(155, 38);
            this.bios_bg4.TabIndex = 91;
            this.bios_bg4.TabStop = false;
            this.bios_bg4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bios_bg4_MouseDown);
            // 
            // other_bg4
            // 
            this.other_bg4.BackColor = System.Drawing.SystemColors.Control;
            this.other_bg4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.other_bg4.Location = new System.Drawing.Point(418, 262);
            this.other_bg4.Name = "other_bg4";
            this.other_bg4.Size = new System.Drawing.Size(155, 38);
            this.other_bg4.TabIndex = 90;
            this.other_bg4.TabStop = false;
            this.other_bg4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.other_bg4_MouseDown);
            // 
            // chipset_bg4
            // 
            this.chipset_bg4.BackColor = System.Drawing.SystemColors.Control;
            this.chipset_bg4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chipset_bg4.Location = new System.Drawing.Point(418, 3);
            this.chipset_bg4.Name = "chipset_bg4";
            this.chipset_bg4.Size = new System.Drawing.Size(155, 38);
            this.chipset_bg4.TabIndex = 84;
            this.chipset_bg4.TabStop = false;
            this.chipset_bg4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chipset_bg4_MouseDown);
            // 
            // osd_bg4
            // 
            this.osd_bg4.BackColor = System.Drawing.SystemColors.Control;
            this.osd_bg4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.osd_bg4.Location = new System.Drawing.Point(418, 305);
            this.osd_bg4.Name = "osd_bg4";
            this.osd_bg4.Size = new System.Drawing.Size(155, 38);
            this.osd_bg4.TabIndex = 89;
            this.osd_bg4.TabStop = false;
            this.osd_bg4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.osd_bg4_MouseDown);
            // 
            // device_bg4
            // 
            this.device_bg4.BackColor = System.Drawing.SystemColors.Control;
            this.device_bg4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.device_bg4.Location = new System.Drawing.Point(418, 175);
            this.device_bg4.Name = "device_bg4";
            this.device_bg4.Size = new System.Drawing.Size(155, 38);
            this.device_bg4.TabIndex = 88;
            this.device_bg4.TabStop = false;
            this.device_bg4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.device_bg4_MouseDown);
            // 
            // communication_bg4
            // 
            this.communication_bg4.BackColor = System.Drawing.SystemColors.Control;
            this.communication_bg4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.communication_bg4.Location = new System.Drawing.Point(418, 134);
            this.communication_bg4.Name = "communication_bg4";
            this.communication_bg4.Size = new System.Drawing.Size(155, 38);
            this.communication_bg4.TabIndex = 87;
            this.communication_bg4.TabStop = false;
            this.communication_bg4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.communication_bg4_MouseDown);
            // 
            // audio_bg4
            // 
            this.audio_bg4.BackColor = System.Drawing.SystemColors.Control;
            this.audio_bg4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.audio_bg4.Location = new System.Drawing.Point(418, 91);
            this.audio_bg4.Name = "audio_bg4";
            this.audio_bg4.Size = new System.Drawing.Size(155, 38);
            this.audio_bg4.TabIndex = 86;
            this.audio_bg4.TabStop = false;
            this.audio_bg4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.audio_bg4_MouseDown);
            // 
            // vga_bg4
            // 
            this.vga_bg4.BackColor = System.Drawing.SystemColors.Control;
            this.vga_bg4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vga_bg4.Location = new System.Drawing.Point(418, 47);
            this.vga_bg4.Name = "vga_bg4";
            this.vga_bg4.Size = new System.Drawing.Size(155, 38);
            this.vga_bg4.TabIndex = 85;
            this.vga_bg4.TabStop = false;
            this.vga_bg4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.vga_bg4_MouseDown);
            // 
            // bios_bg3
            // 
            this.bios_bg3.BackColor = System.Drawing.SystemColors.Control;
            this.bios_bg3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bios_bg3.Location = new System.Drawing.Point(576, 220);
            this.bios_bg3.Name = "bios_bg3";
            this.bios_bg3.Size = new System.Drawing.Size(155, 38);
            this.bios_bg3.TabIndex = 75;
            this.bios_bg3.TabStop = false;
            this.bios_bg3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bios_bg3_MouseDown);
            // 
            // bios_bg2
            // 
            this.bios_bg2.BackColor = System.Drawing.SystemColors.Control;
            this.bios_bg2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bios_bg2.Location = new System.Drawing.Point(255, 220);
            this.bios_bg2.Name = "bios_bg2";
            this.bios_bg2.Size = new System.Drawing.Size(155, 38);
            this.bios_bg2.TabIndex = 74;
            this.bios_bg2.TabStop = false;
            this.bios_bg2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bios_bg2_MouseDown);
            // 
            // bios_bg
            // 
            this.bios_bg.BackColor = System.Drawing.SystemColors.Control;
            this.bios_bg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bios_bg.Location = new System.Drawing.Point(0, 220);
            this.bios_bg.Name = "bios_bg";
            this.bios_bg.Size = new System.Drawing.Size(246, 38);
            this.bios_bg.TabIndex = 73;
            this.bios_bg.TabStop = false;
            this.bios_bg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bios_bg_MouseDown);
            // 
            // other_bg3
            // 
            this.other_bg3.BackColor = System.Drawing.SystemColors.Control;
            this.other_bg3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.other_bg3.Location = new System.Drawing.Point(576, 262);
            this.other_bg3.Name = "other_bg3";
            this.other_bg3.Size = new System.Drawing.Size(155, 38);
            this.other_bg3.TabIndex = 70;
            this.other_bg3.TabStop = false;
            this.other_bg3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.other_bg3_MouseDown);
            // 
            // other_bg2
            // 
            this.other_bg2.BackColor = System.Drawing.SystemColors.Control;
            this.other_bg2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.other_bg2.Location = new System.Drawing.Point(255, 262);
            this.other_bg2.Name = "other_bg2";
            this.other_bg2.Size = new System.Drawing.Size(155, 38);
            this.other_bg2.TabIndex = 69;
            this.other_bg2.TabStop = false;
            this.other_bg2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.other_bg2_MouseDown);
            // 
            // other_bg
            // 
            this.other_bg.BackColor = System.Drawing.SystemColors.Control;
            this.other_bg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.other_bg.Location = new System.Drawing.Point(0, 262);
            this.other_bg.Name = "other_bg";
            this.other_bg.Size = new System.Drawing.Size(246, 38);
            this.other_bg.TabIndex = 68;
            this.other_bg.TabStop = false;
            this.other_bg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.other_bg_MouseDown);
            // 
            // osd_bg3
            // 
            this.osd_bg3.BackColor = System.Drawing.SystemColors.Control;
            this.osd_bg3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.osd_bg3.Location = new System.Drawing.Point(577, 305);
            this.osd_bg3.Name = "osd_bg3";
            this.osd_bg3.Size = new System.Drawing.Size(155, 38);
            this.osd_bg3.TabIndex = 65;
            this.osd_bg3.TabStop = false;
            this.osd_bg3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.osd_bg3_MouseDown);
            // 
            // device_bg3
            // 
            this.device_bg3.BackColor = System.Drawing.SystemColors.Control;
            this.device_bg3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.device_bg3.Location = new System.Drawing.Point(576, 175);
            this.device_bg3.Name = "device_bg3";
            this.device_bg3.Size = new System.Drawing.Size(155, 38);
            this.device_bg3.TabIndex = 64;
            this.device_bg3.TabStop = false;
            this.device_bg3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.device_bg3_MouseDown);
            // 
            // communication_bg3
            // 
            this.communication_bg3.BackColor = System.Drawing.SystemColors.Control;
            this.communication_bg3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.communication_bg3.Location = new System.Drawing.Point(577, 134);
            this.communication_bg3.Name = "communication_bg3";
            this.communication_bg3.Size = new System.Drawing.Size(155, 38);
            this.communication_bg3.TabIndex = 63;
            this.communication_bg3.TabStop = false;
            this.communication_bg3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.communication_bg3_MouseDown);
            // 
            // audio_bg3
            // 
            this.audio_bg3.BackColor = System.Drawing.SystemColors.Control;
            this.audio_bg3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.audio_bg3.Location = new System.Drawing.Point(577, 91);
            this.audio_bg3.Name = "audio_bg3";
            this.audio_bg3.Size = new System.Drawing.Size(155, 38);
            this.audio_bg3.TabIndex = 62;
            this.audio_bg3.TabStop = false;
            this.audio_bg3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.audio_bg3_MouseDown);
            // 
            // vga_bg3
            // 
            this.vga_bg3.BackColor = System.Drawing.SystemColors.Control;
            this.vga_bg3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vga_bg3.Location = new System.Drawing.Point(577, 47);
            this.vga_bg3.Name = "vga_bg3";
            this.vga_bg3.Size = new System.Drawing.Size(155, 38);
            this.vga_bg3.TabIndex = 61;
            this.vga_bg3.TabStop = false;
            this.vga_bg3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.vga_bg3_MouseDown);
            // 
            // chipset_bg3
            // 
            this.chipset_bg3.BackColor = System.Drawing.SystemColors.Control;
            this.chipset_bg3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chipset_bg3.Location = new System.Drawing.Point(577, 3);
            this.chipset_bg3.Name = "chipset_bg3";
            this.chipset_bg3.Size = new System.Drawing.Size(155, 38);
            this.chipset_bg3.TabIndex = 60;
            this.chipset_bg3.TabStop = false;
            this.chipset_bg3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chipset_bg3_MouseDown);
            // 
            // chipset_bg2
            // 
            this.chipset_bg2.BackColor = System.Drawing.SystemColors.Control;
            this.chipset_bg2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chipset_bg2.Location = new System.Drawing.Point(255, 3);
            this.chipset_bg2.Name = "chipset_bg2";
            this.chipset_bg2.Size = new System.Drawing.Size(155, 38);
            this.chipset_bg2.TabIndex = 54;
            this.chipset_bg2.TabStop = false;
            this.chipset_bg2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chipset_bg2_MouseDown);
            // 
            // osd_bg2
            // 
            this.osd_bg2.BackColor = System.Drawing.SystemColors.Control;
            this.osd_bg2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.osd_bg2.Location = new System.Drawing.Point(255, 305);
            this.osd_bg2.Name = "osd_bg2";
            this.osd_bg2.Size = new System.Drawing.Size(155, 38);
            this.osd_bg2.TabIndex = 59;
            this.osd_bg2.TabStop = false;
            this.osd_bg2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.osd_bg2_MouseDown);
            // 
            // device_bg2
            // 
            this.device_bg2.BackColor = System.Drawing.SystemColors.Control;
            this.device_bg2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.device_bg2.Location = new System.Drawing.Point(255, 175);
            this.device_bg2.Name = "device_bg2";
            this.device_bg2.Size = new System.Drawing.Size(155, 38);
            this.device_bg2.TabIndex = 58;
            this.device_bg2.TabStop = false;
            this.device_bg2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.device_bg2_MouseDown);
            // 
            // communication_bg2
            // 
            this.communication_bg2.BackColor = System.Drawing.SystemColors.Control;
            this.communication_bg2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.communication_bg2.Location = new System.Drawing.Point(255, 134);
            this.communication_bg2.Name = "communication_bg2";
            this.communication_bg2.Size = new System.Drawing.Size(155, 38);
            this.communication_bg2.TabIndex = 57;
            this.communication_bg2.TabStop = false;
            this.communication_bg2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.communication_bg2_MouseDown);
            // 
            // audio_bg2
            // 
            this.audio_bg2.BackColor = System.Drawing.SystemColors.Control;
            this.audio_bg2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.audio_bg2.Location = new System.Drawing.Point(255, 91);
            this.audio_bg2.Name = "audio_bg2";
            this.audio_bg2.Size = new System.Drawing.Size(155, 38);
            this.audio_bg2.TabIndex = 56;
            this.audio_bg2.TabStop = false;
            this.audio_bg2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.audio_bg2_MouseDown);
            // 
            // vga_bg2
            // 
            this.vga_bg2.BackColor = System.Drawing.SystemColors.Control;
            this.vga_bg2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vga_bg2.Location = new System.Drawing.Point(255, 47);
            this.vga_bg2.Name = "vga_bg2";
            this.vga_bg2.Size = new System.Drawing.Size(155, 38);
            this.vga_bg2.TabIndex = 55;
            this.vga_bg2.TabStop = false;
            this.vga_bg2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.vga_bg2_MouseDown);
            // 
            // osd_bg
            // 
            this.osd_bg.BackColor = System.Drawing.SystemColors.Control;
            this.osd_bg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.osd_bg.Location = new System.Drawing.Point(0, 305);
            this.osd_bg.Name = "osd_bg";
            this.osd_bg.Size = new System.Drawing.Size(246, 38);
            this.osd_bg.TabIndex = 53;
            this.osd_bg.TabStop = false;
            this.osd_bg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.osd_bg_MouseDown);
            // 
            // device_bg
            // 
            this.device_bg.BackColor = System.Drawing.SystemColors.Control;
            this.device_bg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.device_bg.Location = new System.Drawing.Point(0, 175);
            this.device_bg.Name = "device_bg";
            this.device_bg.Size = new System.Drawing.Size(246, 38);
            this.device_bg.TabIndex = 52;
            this.device_bg.TabStop = false;
            this.device_bg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.device_bg_MouseDown);
            // 
            // communication_bg
            // 
            this.communication_bg.BackColor = System.Drawing.SystemColors.Control;
            this.communication_bg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.communication_bg.Location = new System.Drawing.Point(0, 132);
            this.communication_bg.Name = "communication_bg";
            this.communication_bg.Size = new System.Drawing.Size(246, 38);
            this.communication_bg.TabIndex = 51;
            this.communication_bg.TabStop = false;
            this.communication_bg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.communication_bg_MouseDown);
            // 
            // audio_bg
            // 
            this.audio_bg.BackColor = System.Drawing.SystemColors.Control;
            this.audio_bg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.audio_bg.Location = new System.Drawing.Point(0, 88);
            this.audio_bg.Name = "audio_bg";
            this.audio_bg.Size = new System.Drawing.Size(246, 38);
            this.audio_bg.TabIndex = 50;
            this.audio_bg.TabStop = false;
            this.audio_bg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.audio_bg_MouseDown);
            // 
            // vga_bg
            // 
            this.vga_bg.BackColor = System.Drawing.SystemColors.Control;
            this.vga_bg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.vga_bg.Location = new System.Drawing.Point(0, 47);
            this.vga_bg.Name = "vga_bg";
            this.vga_bg.Size = new System.Drawing.Size(246, 38);
            this.vga_bg.TabIndex = 49;
            this.vga_bg.TabStop = false;
            this.vga_bg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.vga_bg_MouseDown);
            // 
            // chipset_bg
            // 
            this.chipset_bg.BackColor = System.Drawing.SystemColors.Control;
            this.chipset_bg.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.chipset_bg.Location = new System.Drawing.Point(0, 3);
            this.chipset_bg.Name = "chipset_bg";
            this.chipset_bg.Size = new System.Drawing.Size(246, 38);
            this.chipset_bg.TabIndex = 31;
            this.chipset_bg.TabStop = false;
            this.chipset_bg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.chipset_bg_MouseDown);
            // 
            // close
            // 
            this.close.BackColor = System.Drawing.Color.Transparent;
            this.close.BackgroundImage = global::Smart_update.Properties.Resources.close_off;
            this.close.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.close.Cursor = System.Windows.Forms.Cursors.Hand;
            this.close.FlatAppearance.BorderSize = 0;
            this.close.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.close.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.close.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.close.Location = new System.Drawing.Point(769, 3);
            this.close.Name = "close";
            this.close.Size = new System.Drawing.Size(27, 27);
            this.close.TabIndex = 2;
            this.close.TabStop = false;
            this.close.UseVisualStyleBackColor = false;
            this.close.Click += new System.EventHandler(this.close_Click);
            this.close.MouseDown += new System.Windows.Forms.MouseEventHandler(this.close_MouseDown);
            this.close.MouseLeave += new System.EventHandler(this.close_MouseLeave);
            this.close.MouseMove += new System.Windows.Forms.MouseEventHandler(this.close_MouseMove);
            // 
            // smaller
            // 
            this.smaller.BackColor = System.Drawing.Color.Transparent;
            this.smaller.BackgroundImage = global::Smart_update.Properties.Resources.minimize_off;
            this.smaller.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.smaller.Cursor = System.Windows.Forms.Cursors.Hand;
            this.smaller.FlatAppearance.BorderSize = 0;
            this.smaller.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.smaller.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.smaller.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.smaller.Location = new System.Drawing.Point(736, 3);
            this.smaller.Name = "smaller";
            this.smaller.Size = new System.Drawing.Size(27, 27);
            this.smaller.TabIndex = 5;
            this.smaller.TabStop = false;
            this.smaller.UseVisualStyleBackColor = false;
            this.smaller.Click += new System.EventHandler(this.smaller_Click);
            this.smaller.MouseDown += new System.Windows.Forms.MouseEventHandler(this.smaller_MouseDown);
            this.smaller.MouseLeave += new System.EventHandler(this.smaller_MouseLeave);
            this.smaller.MouseMove += new System.Windows.Forms.MouseEventHandler(this.smaller_MouseMove);
            // 
            // OSLabel
            // 
            this.OSLabel.AutoSize = true;
            this.OSLabel.BackColor = System.Drawing.Color.Transparent;
            this.OSLabel.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.OSLabel.Location = new System.Drawing.Point(18, 573);
            this.OSLabel.Name = "OSLabel";
            this.OSLabel.Size = new System.Drawing.Size(94, 21);
            this.OSLabel.TabIndex = 7;
            this.OSLabel.Text = "Windows 7";
            this.OSLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.OSLabel_MouseDown);
            // 
            // bitLabel
            // 
            this.bitLabel.AutoSize = true;
            this.bitLabel.BackColor = System.Drawing.Color.Transparent;
            this.bitLabel.Font = new System.Drawing.Font("Segoe UI", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.bitLabel.Location = new System.Drawing.Point(108, 579);
            this.bitLabel.Name = "bitLabel";
            this.bitLabel.Size = new System.Drawing.Size(33, 13);
            this.bitLabel.TabIndex = 8;
            this.bitLabel.Text = "64Bit";
            this.bitLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bitLabel_MouseDown);
            // 
            // modelLabel
            // 
            this.modelLabel.AutoSize = true;
            this.modelLabel.BackColor = System.Drawing.Color.Transparent;
            this.modelLabel.Font = new System.Drawing.Font("Segoe UI", 20F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.modelLabel.Location = new System.Drawing.Point(279, 14);
            this.modelLabel.Name = "modelLabel";
            this.modelLabel.Size = new System.Drawing.Size(90, 37);
            this.modelLabel.TabIndex = 9;
            this.modelLabel.Text = "label2";
            this.modelLabel.MouseDown += new System.Windows.Forms.MouseEventHandler(this.modelLabel_MouseDown);
            // 
            // appICON
            // 
            this.appICON.BalloonTipIcon = System.Windows.Forms.ToolTipIcon.Info;
            this.appICON.Icon = ((System.Drawing.Icon)(resources.GetObject("appICON.Icon")));
            this.appICON.Text = "Smart Update";
            this.appICON.MouseDoubleClick += new System.Windows.Forms.MouseEventHandler(this.appICON_MouseDoubleClick);
            // 
            // LINE1
            // 
            this.LINE1.Location = new System.Drawing.Point(22, 103);
            this.LINE1.Name = "LINE1";
            this.LINE1.Size = new System.Drawing.Size(246, 1);
            this.LINE1.TabIndex = 12;
            this.LINE1.TabStop = false;
            // 
            // title_1
            // 
            this.title_1.AutoSize = true;
            this.title_1.BackColor = System.Drawing.Color.Transparent;
            this.title_1.Font = new System.Drawing.Font("Segoe UI", 16F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.title_1.ForeColor = System.Drawing.Color.White;
            this.title_1.Location = new System.Drawing.Point(102, 70);
            this.title_1.Name = "title_1";
            this.title_1.Size = new System.Drawing.Size(82, 30);
            this.title_1.TabIndex = 13;
            this.title_1.Text = "Device";
            this.title_1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.title_1_MouseDown);
            // 
            // title_2
            // 
            this.title_2.AutoSize = true;
            this.title_2.BackColor = System.Drawing.Color.Transparent;
            this.title_2.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.title_2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(100)))), ((int)(((byte)(100)))), ((int)(((byte)(100)))));
            this.title_2.Location = new System.Drawing.Point(282, 70);
            this.title_2.Name = "title_2";
            this.title_2.Size = new System.Drawing.Size(147, 28);
            this.title_2.TabIndex = 14;
            this.title_2.Text = "Driver Version";
            this.title_2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.title_2_MouseDown);
            // 
            // title3
            // 
            this.title3.AutoSize = true;
            this.title3.BackColor = System.Drawing.Color.Transparent;
            this.title3.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.title3.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.title3.Location = new System.Drawing.Point(444, 70);
            this.title3.Name = "title3";
            this.title3.Size = new System.Drawing.Size(147, 28);
            this.title3.TabIndex = 15;
            this.title3.Text = "Official Driver";
            this.title3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.title3_MouseDown);
            // 
            // customScrollbar1
            // 
            this.customScrollbar1.ChannelColor = System.Drawing.Color.White;
            this.customScrollbar1.DownArrowImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.DownArrowImage")));
            this.customScrollbar1.LargeChange = 10;
            this.customScrollbar1.Location = new System.Drawing.Point(788, 94);
            this.customScrollbar1.Maximum = 100;
            this.customScrollbar1.Minimum = 0;
            this.customScrollbar1.MinimumSize = new System.Drawing.Size(15, 76);
            this.customScrollbar1.Name = "customScrollbar1";
            this.customScrollbar1.Size = new System.Drawing.Size(15, 471);
            this.customScrollbar1.SmallChange = 1;
            this.customScrollbar1.TabIndex = 23;
            this.customScrollbar1.ThumbBottomImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbBottomImage")));
            this.customScrollbar1.ThumbBottomSpanImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbBottomSpanImage")));
            this.customScrollbar1.ThumbMiddleImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbMiddleImage")));
            this.customScrollbar1.ThumbTopImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbTopImage")));
            this.customScrollbar1.ThumbTopSpanImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.ThumbTopSpanImage")));
            this.customScrollbar1.UpArrowImage = ((System.Drawing.Image)(resources.GetObject("customScrollbar1.UpArrowImage")));
            this.customScrollbar1.Value = 0;
            this.customScrollbar1.Scroll += new System.EventHandler(this.customScrollbar1_Scroll);
            // 
            // Line2
            // 
            this.Line2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Line2.Location = new System.Drawing.Point(278, 103);
            this.Line2.Name = "Line2";
            this.Line2.Size = new System.Drawing.Size(155, 1);
            this.Line2.TabIndex = 24;
            this.Line2.TabStop = false;
            // 
            // Line4
            // 
            this.Line4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Line4.Location = new System.Drawing.Point(601, 103);
            this.Line4.Name = "Line4";
            this.Line4.Size = new System.Drawing.Size(155, 1);
            this.Line4.TabIndex = 25;
            this.Line4.TabStop = false;
            // 
            // checkin
            // 
            this.checkin.Interval = 2000;
            this.checkin.Tick += new System.EventHandler(this.checkin_Tick);
            // 
            // op
            // 
            this.op.Interval = 250;
            this.op.Tick += new System.EventHandler(this.op_Tick);
            // 
            // linkLabel1
            // 
            this.linkLabel1.ActiveLinkColor = System.Drawing.Color.White;
            this.linkLabel1.AutoSize = true;
            this.linkLabel1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.linkLabel1.LinkBehavior = System.Windows.Forms.LinkBehavior.NeverUnderline;
            this.linkLabel1.LinkColor = System.Drawing.Color.White;
            this.linkLabel1.Location = new System.Drawing.Point(648, 575);
            this.linkLabel1.Name = "linkLabel1";
            this.linkLabel1.Size = new System.Drawing.Size(142, 21);
            this.linkLabel1.TabIndex = 26;
            this.linkLabel1.TabStop = true;
            this.linkLabel1.Text = "www.driver-vendor.example";
            this.linkLabel1.VisitedLinkColor = System.Drawing.Color.White;
            this.linkLabel1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel1_LinkClicked);
            // 
            // panel_bottom
            // 
            this.panel_bottom.BackgroundImage = global::Smart_update.Properties.Resources.bg_nd;
            this.panel_bottom.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel_bottom.Location = new System.Drawing.Point(22, 556);
            this.panel_bottom.Name = "panel_bottom";
            this.panel_bottom.Size = new System.Drawing.Size(734, 9);
            this.panel_bottom.TabIndex = 27;
            this.panel_bottom.TabStop = false;
            // 
            // apversion
            // 
            this.apversion.AutoSize = true;
            this.apversion.BackColor = System.Drawing.Color.Transparent;
            this.apversion.Font = new System.Drawing.Font("Segoe UI", 10F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.apversion.Location = new System.Drawing.Point(149, 575);
            this.apversion.Name = "apversion";
            this.apversion.Size = new System.Drawing.Size(45, 19);
            this.apversion.TabIndex = 28;
            this.apversion.Text = "label1";
            this.apversion.MouseDown += new System.Windows.Forms.MouseEventHandler(this.apversion_MouseDown);
            // 
            // title4
            // 
            this.title4.AutoSize = true;
            this.title4.BackColor = System.Drawing.Color.Transparent;
            this.title4.Font = new System.Drawing.Font("Segoe UI", 15F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.title4.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(50)))), ((int)(((byte)(50)))), ((int)(((byte)(50)))));
            this.title4.Location = new System.Drawing.Point(619, 70);
            this.title4.Name = "title4";
            this.title4.Size = new System.Drawing.Size(120, 28);
            this.title4.TabIndex = 29;
            this.title4.Text = "Beta Driver";
            this.title4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.title4_MouseDown);
            // 
            // Line3
            // 
            this.Line3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.Line3.Location = new System.Drawing.Point(440, 103);
            this.Line3.Name = "Line3";
            this.Line3.Size = new System.Drawing.Size(155, 1);
            this.Line3.TabIndex = 30;
            this.Line3.TabStop = false;
            // 
            // x
            // 
            this.x.AutoSize = true;
            this.x.BackColor = System.Drawing.Color.Transparent;
            this.x.Font = new System.Drawing.Font("新細明體", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.x.Location = new System.Drawing.Point(375, 16);
            this.x.Name = "x";
            this.x.Size = new System.Drawing.Size(41, 38);
            this.x.TabIndex = 31;
            this.x.Text = "C";
            this.x.Visible = false;
            this.x.MouseDown += new System.Windows.Forms.MouseEventHandler(this.x_MouseDown);
            // 
            // mg
            // 
            this.mg.AutoSize = true;
            this.mg.BackColor = System.Drawing.Color.Transparent;
            this.mg.Font = new System.Drawing.Font("新細明體", 28F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.mg.Location = new System.Drawing.Point(405, 16);
            this.mg.Name = "mg";
            this.mg.Size = new System.Drawing.Size(71, 38);
            this.mg.TabIndex = 32;
            this.mg.Text = "504";
            this.mg.Visible = false;
            this.mg.MouseDown += new System.Windows.Forms.MouseEventHandler(this.mg_MouseDown);
            // 
            // bratevel_pic
            // 
            this.bratevel_pic.BackColor = System.Drawing.Color.Transparent;
            this.bratevel_pic.BackgroundImage = global::Smart_update.Properties.Resources.C504;
            this.bratevel_pic.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.bratevel_pic.Location = new System.Drawing.Point(12, 9);
            this.bratevel_pic.Name = "bratevel_pic";
            this.bratevel_pic.Size = new System.Drawing.Size(120, 42);
            this.bratevel_pic.TabIndex = 33;
            this.bratevel_pic.TabStop = false;
            this.bratevel_pic.Visible = false;
            this.bratevel_pic.MouseDown += new System.Windows.Forms.MouseEventHandler(this.bratevel_pic_MouseDown);
            // 
            // panel2
            // 
            this.panel2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(229)))), ((int)(((byte)(229)))), ((int)(((byte)(229)))));
            this.panel2.BackgroundImage = global::Smart_update.Properties.Resources.panelbg;
            this.panel2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.panel2.Controls.Add(this.wuA2);
            this.panel2.Controls.Add(this.wu92);
            this.panel2.Controls.Add(this.wu82);
            this.panel2.Controls.Add(this.wu72);
            this.panel2.Controls.Add(this.wu62);
            this.panel2.Controls.Add(this.wu52);
            this.panel2.Controls.Add(this.wu42);
            this.panel2.Controls.Add(this.wu32);
            this.panel2.Controls.Add(this.wu22);
            this.panel2.Controls.Add(this.wu12);
            this.panel2.Controls.Add(this.wuA1);
            this.panel2.Controls.Add(this.wu91);
            this.panel2.Controls.Add(this.wu81);
            this.panel2.Controls.Add(this.wu71);
            this.panel2.Controls.Add(this.wu61);
            this.panel2.Controls.Add(this.wu51);
            this.panel2.Controls.Add(this.wu41);
            this.panel2.Controls.Add(this.wu31);
            this.panel2.Controls.Add(this.wu21);
            this.panel2.Controls.Add(this.wu11);
            this.panel2.Controls.Add(this.btn_wuA);
            this.panel2.Controls.Add(this.btn_wu9);
            this.panel2.Controls.Add(this.btn_wu8);
            this.panel2.Controls.Add(this.btn_wu7);
            this.panel2.Controls.Add(this.btn_wu6);
            this.panel2.Controls.Add(this.btn_wu5);
            this.panel2.Controls.Add(this.btn_wu4);
            this.panel2.Controls.Add(this.btn_wu3);
            this.panel2.Controls.Add(this.btn_wu2);
            this.panel2.Controls.Add(this.btn_wu1);
            this.panel2.Location = new System.Drawing.Point(22, 106);
            this.panel2.Name = "panel2";
            this.panel2.Size = new System.Drawing.Size(763, 452);
            this.panel2.TabIndex = 35;
            this.panel2.Visible = false;
            this.panel2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.panel2_MouseDown);
            // 
            // wuA2
            // 
            this.wuA2.AutoSize = true;
            this.wuA2.BackColor = System.Drawing.Color.Transparent;
            this.wuA2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.wuA2.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.wuA2.Location = new System.Drawing.Point(285, 263);
            this.wuA2.Name = "wuA2";
            this.wuA2.Size = new System.Drawing.Size(0, 21);
            this.wuA2.TabIndex = 29;
            this.wuA2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wuA2_MouseDown);
            // 
            // wu92
            // 
            this.wu92.AutoSize = true;
            this.wu92.BackColor = System.Drawing.Color.Transparent;
            this.wu92.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.wu92.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.wu92.Location = new System.Drawing.Point(285, 234);
            this.wu92.Name = "wu92";
            this.wu92.Size = new System.Drawing.Size(0, 21);
            this.wu92.TabIndex = 28;
            this.wu92.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wu92_MouseDown);
            // 
            // wu82
            // 
            this.wu82.AutoSize = true;
            this.wu82.BackColor = System.Drawing.Color.Transparent;
            this.wu82.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.wu82.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.wu82.Location = new System.Drawing.Point(285, 208);
            this.wu82.Name = "wu82";
            this.wu82.Size = new System.Drawing.Size(0, 21);
            this.wu82.TabIndex = 27;
            this.wu82.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wu82_MouseDown);
            // 
            // wu72
            // 
            this.wu72.AutoSize = true;
            this.wu72.BackColor = System.Drawing.Color.Transparent;
            this.wu72.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.wu72.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.wu72.Location = new System.Drawing.Point(285, 184);
            this.wu72.Name = "wu72";
            this.wu72.Size = new System.Drawing.Size(0, 21);
            this.wu72.TabIndex = 26;
            this.wu72.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wu72_MouseDown);
            // 
            // wu62
            // 
            this.wu62.AutoSize = true;
            this.wu62.BackColor = System.Drawing.Color.Transparent;
            this.wu62.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.wu62.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.wu62.Location = new System.Drawing.Point(285, 161);
            this.wu62.Name = "wu62";
            this.wu62.Size = new System.Drawing.Size(0, 21);
            this.wu62.TabIndex = 25;
            this.wu62.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wu62_MouseDown);
            // 
            // wu52
            // 
            this.wu52.AutoSize = true;
            this.wu52.BackColor = System.Drawing.Color.Transparent;
            this.wu52.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.wu52.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.wu52.Location = new System.Drawing.Point(285, 135);
            this.wu52.Name = "wu52";
            this.wu52.Size = new System.Drawing.Size(0, 21);
            this.wu52.TabIndex = 24;
            this.wu52.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wu52_MouseDown);
            // 
            // wu42
            // 
            this.wu42.AutoSize = true;
            this.wu42.BackColor = System.Drawing.Color.Transparent;
            this.wu42.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.wu42.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.wu42.Location = new System.Drawing.Point(285, 106);
            this.wu42.Name = "wu42";
            this.wu42.Size = new System.Drawing.Size(0, 21);
            this.wu42.TabIndex = 23;
            this.wu42.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wu42_MouseDown);
            // 
            // wu32
            // 
            this.wu32.AutoSize = true;
            this.wu32.BackColor = System.Drawing.Color.Transparent;
            this.wu32.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.wu32.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.wu32.Location = new System.Drawing.Point(285, 80);
            this.wu32.Name = "wu32";
            this.wu32.Size = new System.Drawing.Size(0, 21);
            this.wu32.TabIndex = 22;
            this.wu32.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wu32_MouseDown);
            // 
            // wu22
            // 
            this.wu22.AutoSize = true;
            this.wu22.BackColor = System.Drawing.Color.Transparent;
            this.wu22.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.wu22.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.wu22.Location = new System.Drawing.Point(285, 52);
            this.wu22.Name = "wu22";
            this.wu22.Size = new System.Drawing.Size(0, 21);
            this.wu22.TabIndex = 21;
            this.wu22.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wu22_MouseDown);
            // 
            // wu12
            // 
            this.wu12.AutoSize = true;
            this.wu12.BackColor = System.Drawing.Color.Transparent;
            this.wu12.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.wu12.ForeColor = System.Drawing.Color.FromArgb(((int)(((byte)(157)))), ((int)(((byte)(157)))), ((int)(((byte)(157)))));
            this.wu12.Location = new System.Drawing.Point(285, 27);
            this.wu12.Name = "wu12";
            this.wu12.Size = new System.Drawing.Size(0, 21);
            this.wu12.TabIndex = 20;
            this.wu12.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wu12_MouseDown);
            // 
            // wuA1
            // 
            this.wuA1.AutoSize = true;
            this.wuA1.BackColor = System.Drawing.Color.Transparent;
            this.wuA1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.wuA1.ForeColor = System.Drawing.Color.White;
            this.wuA1.Location = new System.Drawing.Point(70, 262);
            this.wuA1.Name = "wuA1";
            this.wuA1.Size = new System.Drawing.Size(0, 21);
            this.wuA1.TabIndex = 19;
            this.wuA1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wuA1_MouseDown);
            // 
            // wu91
            // 
            this.wu91.AutoSize = true;
            this.wu91.BackColor = System.Drawing.Color.Transparent;
            this.wu91.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.wu91.ForeColor = System.Drawing.Color.White;
            this.wu91.Location = new System.Drawing.Point(70, 234);
            this.wu91.Name = "wu91";
            this.wu91.Size = new System.Drawing.Size(0, 21);
            this.wu91.TabIndex = 18;
            this.wu91.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wu91_MouseDown);
            // 
            // wu81
            // 
            this.wu81.AutoSize = true;
            this.wu81.BackColor = System.Drawing.Color.Transparent;
            this.wu81.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.wu81.ForeColor = System.Drawing.Color.White;
            this.wu81.Location = new System.Drawing.Point(70, 208);
            this.wu81.Name = "wu81";
            this.wu81.Size = new System.Drawing.Size(0, 21);
            this.wu81.TabIndex = 17;
            this.wu81.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wu81_MouseDown);
            // 
            // wu71
            // 
            this.wu71.AutoSize = true;
            this.wu71.BackColor = System.Drawing.Color.Transparent;
            this.wu71.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.wu71.ForeColor = System.Drawing.Color.White;
            this.wu71.Location = new System.Drawing.Point(70, 186);
            this.wu71.Name = "wu71";
            this.wu71.Size = new System.Drawing.Size(0, 21);
            this.wu71.TabIndex = 16;
            this.wu71.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wu71_MouseDown);
            // 
            // wu61
            // 
            this.wu61.AutoSize = true;
            this.wu61.BackColor = System.Drawing.Color.Transparent;
            this.wu61.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.wu61.ForeColor = System.Drawing.Color.White;
            this.wu61.Location = new System.Drawing.Point(70, 161);
            this.wu61.Name = "wu61";
            this.wu61.Size = new System.Drawing.Size(0, 21);
            this.wu61.TabIndex = 15;
            this.wu61.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wu61_MouseDown);
            // 
            // wu51
            // 
            this.wu51.AutoSize = true;
            this.wu51.BackColor = System.Drawing.Color.Transparent;
            this.wu51.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.wu51.ForeColor = System.Drawing.Color.White;
            this.wu51.Location = new System.Drawing.Point(70, 135);
            this.wu51.Name = "wu51";
            this.wu51.Size = new System.Drawing.Size(0, 21);
            this.wu51.TabIndex = 14;
            this.wu51.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wu51_MouseDown);
            // 
            // wu41
            // 
            this.wu41.AutoSize = true;
            this.wu41.BackColor = System.Drawing.Color.Transparent;
            this.wu41.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.wu41.ForeColor = System.Drawing.Color.White;
            this.wu41.Location = new System.Drawing.Point(70, 106);
            this.wu41.Name = "wu41";
            this.wu41.Size = new System.Drawing.Size(0, 21);
            this.wu41.TabIndex = 13;
            this.wu41.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wu41_MouseDown);
            // 
            // wu31
            // 
            this.wu31.AutoSize = true;
            this.wu31.BackColor = System.Drawing.Color.Transparent;
            this.wu31.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.wu31.ForeColor = System.Drawing.Color.White;
            this.wu31.Location = new System.Drawing.Point(70, 80);
            this.wu31.Name = "wu31";
            this.wu31.Size = new System.Drawing.Size(0, 21);
            this.wu31.TabIndex = 12;
            this.wu31.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wu31_MouseDown);
            // 
            // wu21
            // 
            this.wu21.AutoSize = true;
            this.wu21.BackColor = System.Drawing.Color.Transparent;
            this.wu21.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.wu21.ForeColor = System.Drawing.Color.White;
            this.wu21.Location = new System.Drawing.Point(70, 52);
            this.wu21.Name = "wu21";
            this.wu21.Size = new System.Drawing.Size(0, 21);
            this.wu21.TabIndex = 11;
            this.wu21.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wu21_MouseDown);
            // 
            // wu11
            // 
            this.wu11.AutoSize = true;
            this.wu11.BackColor = System.Drawing.Color.Transparent;
            this.wu11.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.wu11.ForeColor = System.Drawing.Color.White;
            this.wu11.Location = new System.Drawing.Point(70, 27);
            this.wu11.Name = "wu11";
            this.wu11.Size = new System.Drawing.Size(0, 21);
            this.wu11.TabIndex = 10;
            this.wu11.MouseDown += new System.Windows.Forms.MouseEventHandler(this.wu11_MouseDown);
            // 
            // btn_wuA
            // 
            this.btn_wuA.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_wuA.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_wuA.BackgroundImage")));
            this.btn_wuA.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_wuA.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_wuA.FlatAppearance.BorderSize = 0;
            this.btn_wuA.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_wuA.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_wuA.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_wuA.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_wuA.Location = new System.Drawing.Point(517, 376);
            this.btn_wuA.Name = "btn_wuA";
            this.btn_wuA.Size = new System.Drawing.Size(144, 34);
            this.btn_wuA.TabIndex = 9;
            this.btn_wuA.Text = "Download";
            this.btn_wuA.UseVisualStyleBackColor = false;
            this.btn_wuA.Click += new System.EventHandler(this.btn_wuA_Click);
            this.btn_wuA.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_wuA_MouseDown);
            this.btn_wuA.MouseLeave += new System.EventHandler(this.btn_wuA_MouseLeave);
            this.btn_wuA.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_wuA_MouseMove);
            // 
            // btn_wu9
            // 
            this.btn_wu9.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_wu9.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_wu9.BackgroundImage")));
            this.btn_wu9.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_wu9.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_wu9.FlatAppearance.BorderSize = 0;
            this.btn_wu9.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_wu9.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_wu9.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_wu9.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_wu9.Location = new System.Drawing.Point(517, 333);
            this.btn_wu9.Name = "btn_wu9";
            this.btn_wu9.Size = new System.Drawing.Size(144, 34);
            this.btn_wu9.TabIndex = 8;
            this.btn_wu9.Text = "Download";
            this.btn_wu9.UseVisualStyleBackColor = false;
            this.btn_wu9.Click += new System.EventHandler(this.btn_wu9_Click);
            this.btn_wu9.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_wu9_MouseDown);
            this.btn_wu9.MouseLeave += new System.EventHandler(this.btn_wu9_MouseLeave);
            this.btn_wu9.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_wu9_MouseMove);
            // 
            // btn_wu8
            // 
            this.btn_wu8.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_wu8.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_wu8.BackgroundImage")));
            this.btn_wu8.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_wu8.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_wu8.FlatAppearance.BorderSize = 0;
            this.btn_wu8.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_wu8.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_wu8.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_wu8.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_wu8.Location = new System.Drawing.Point(517, 293);
            this.btn_wu8.Name = "btn_wu8";
            this.btn_wu8.Size = new System.Drawing.Size(144, 34);
            this.btn_wu8.TabIndex = 7;
            this.btn_wu8.Text = "Download";
            this.btn_wu8.UseVisualStyleBackColor = false;
            this.btn_wu8.Click += new System.EventHandler(this.btn_wu8_Click);
            this.btn_wu8.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_wu8_MouseDown);
            this.btn_wu8.MouseLeave += new System.EventHandler(this.btn_wu8_MouseLeave);
            this.btn_wu8.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_wu8_MouseMove);
            // 
            // btn_wu7
            // 
            this.btn_wu7.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_wu7.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_wu7.BackgroundImage")));
            this.btn_wu7.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_wu7.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_wu7.FlatAppearance.BorderSize = 0;
            this.btn_wu7.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_wu7.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_wu7.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_wu7.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_wu7.Location = new System.Drawing.Point(517, 253);
            this.btn_wu7.Name = "btn_wu7";
            this.btn_wu7.Size = new System.Drawing.Size(144, 34);
            this.btn_wu7.TabIndex = 6;
            this.btn_wu7.Text = "Download";
            this.btn_wu7.UseVisualStyleBackColor = false;
            this.btn_wu7.Click += new System.EventHandler(this.btn_wu7_Click);
            this.btn_wu7.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_wu7_MouseDown);
            this.btn_wu7.MouseLeave += new System.EventHandler(this.btn_wu7_MouseLeave);
            this.btn_wu7.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_wu7_MouseMove);
            // 
            // btn_wu6
            // 
            this.btn_wu6.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_wu6.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_wu6.BackgroundImage")));
            this.btn_wu6.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_wu6.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_wu6.FlatAppearance.BorderSize = 0;
            this.btn_wu6.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_wu6.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_wu6.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_wu6.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_wu6.Location = new System.Drawing.Point(517, 213);
            this.btn_wu6.Name = "btn_wu6";
            this.btn_wu6.Size = new System.Drawing.Size(144, 34);
            this.btn_wu6.TabIndex = 5;
            this.btn_wu6.Text = "Download";
            this.btn_wu6.UseVisualStyleBackColor = false;
            this.btn_wu6.Click += new System.EventHandler(this.btn_wu6_Click);
            this.btn_wu6.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_wu6_MouseDown);
            this.btn_wu6.MouseLeave += new System.EventHandler(this.btn_wu6_MouseLeave);
            this.btn_wu6.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_wu6_MouseMove);
            // 
            // btn_wu5
            // 
            this.btn_wu5.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_wu5.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_wu5.BackgroundImage")));
            this.btn_wu5.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_wu5.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_wu5.FlatAppearance.BorderSize = 0;
            this.btn_wu5.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_wu5.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_wu5.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_wu5.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_wu5.Location = new System.Drawing.Point(517, 174);
            this.btn_wu5.Name = "btn_wu5";
            this.btn_wu5.Size = new System.Drawing.Size(144, 34);
            this.btn_wu5.TabIndex = 4;
            this.btn_wu5.Text = "Download";
            this.btn_wu5.UseVisualStyleBackColor = false;
            this.btn_wu5.Click += new System.EventHandler(this.btn_wu5_Click);
            this.btn_wu5.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_wu5_MouseDown);
            this.btn_wu5.MouseLeave += new System.EventHandler(this.btn_wu5_MouseLeave);
            this.btn_wu5.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_wu5_MouseMove);
            // 
            // btn_wu4
            // 
            this.btn_wu4.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_wu4.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_wu4.BackgroundImage")));
            this.btn_wu4.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_wu4.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_wu4.FlatAppearance.BorderSize = 0;
            this.btn_wu4.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_wu4.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_wu4.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_wu4.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_wu4.Location = new System.Drawing.Point(517, 134);
            this.btn_wu4.Name = "btn_wu4";
            this.btn_wu4.Size = new System.Drawing.Size(144, 34);
            this.btn_wu4.TabIndex = 3;
            this.btn_wu4.Text = "Download";
            this.btn_wu4.UseVisualStyleBackColor = false;
            this.btn_wu4.Click += new System.EventHandler(this.btn_wu4_Click);
            this.btn_wu4.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_wu4_MouseDown);
            this.btn_wu4.MouseLeave += new System.EventHandler(this.btn_wu4_MouseLeave);
            this.btn_wu4.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_wu4_MouseMove);
            // 
            // btn_wu3
            // 
            this.btn_wu3.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_wu3.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_wu3.BackgroundImage")));
            this.btn_wu3.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_wu3.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_wu3.FlatAppearance.BorderSize = 0;
            this.btn_wu3.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_wu3.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_wu3.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_wu3.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_wu3.Location = new System.Drawing.Point(517, 95);
            this.btn_wu3.Name = "btn_wu3";
            this.btn_wu3.Size = new System.Drawing.Size(144, 34);
            this.btn_wu3.TabIndex = 2;
            this.btn_wu3.Text = "Download";
            this.btn_wu3.UseVisualStyleBackColor = false;
            this.btn_wu3.Click += new System.EventHandler(this.btn_wu3_Click);
            this.btn_wu3.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_wu3_MouseDown);
            this.btn_wu3.MouseLeave += new System.EventHandler(this.btn_wu3_MouseLeave);
            this.btn_wu3.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_wu3_MouseMove);
            // 
            // btn_wu2
            // 
            this.btn_wu2.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_wu2.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_wu2.BackgroundImage")));
            this.btn_wu2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_wu2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_wu2.FlatAppearance.BorderSize = 0;
            this.btn_wu2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_wu2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_wu2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_wu2.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_wu2.Location = new System.Drawing.Point(517, 41);
            this.btn_wu2.Name = "btn_wu2";
            this.btn_wu2.Size = new System.Drawing.Size(144, 34);
            this.btn_wu2.TabIndex = 1;
            this.btn_wu2.Text = "Download";
            this.btn_wu2.UseVisualStyleBackColor = false;
            this.btn_wu2.Click += new System.EventHandler(this.btn_wu2_Click);
            this.btn_wu2.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_wu2_MouseDown);
            this.btn_wu2.MouseLeave += new System.EventHandler(this.btn_wu2_MouseLeave);
            this.btn_wu2.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_wu2_MouseMove);
            // 
            // btn_wu1
            // 
            this.btn_wu1.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(242)))), ((int)(((byte)(242)))), ((int)(((byte)(242)))));
            this.btn_wu1.BackgroundImage = ((System.Drawing.Image)(resources.GetObject("btn_wu1.BackgroundImage")));
            this.btn_wu1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_wu1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_wu1.FlatAppearance.BorderSize = 0;
            this.btn_wu1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_wu1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_wu1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_wu1.Font = new System.Drawing.Font("Segoe UI", 12F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(136)));
            this.btn_wu1.Location = new System.Drawing.Point(517, 4);
            this.btn_wu1.Name = "btn_wu1";
            this.btn_wu1.Size = new System.Drawing.Size(144, 34);
            this.btn_wu1.TabIndex = 0;
            this.btn_wu1.Text = "Download";
            this.btn_wu1.UseVisualStyleBackColor = false;
            this.btn_wu1.Click += new System.EventHandler(this.btn_wu1_Click);
            this.btn_wu1.MouseDown += new System.Windows.Forms.MouseEventHandler(this.btn_wu1_MouseDown);
            this.btn_wu1.MouseLeave += new System.EventHandler(this.btn_wu1_MouseLeave);
            this.btn_wu1.MouseMove += new System.Windows.Forms.MouseEventHandler(this.btn_wu1_MouseMove);
            // 
            // btn_tab1
            // 
            this.btn_tab1.BackColor = System.Drawing.Color.Transparent;
            this.btn_tab1.BackgroundImage = global::Smart_update.Properties.Resources.tab1_on;
            this.btn_tab1.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_tab1.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab1.FlatAppearance.BorderSize = 0;
            this.btn_tab1.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_tab1.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_tab1.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab1.Location = new System.Drawing.Point(485, 38);
            this.btn_tab1.Name = "btn_tab1";
            this.btn_tab1.Size = new System.Drawing.Size(116, 19);
            this.btn_tab1.TabIndex = 36;
            this.btn_tab1.Tag = "1";
            this.btn_tab1.UseVisualStyleBackColor = false;
            this.btn_tab1.Click += new System.EventHandler(this.btn_tab1_Click);
            // 
            // btn_tab2
            // 
            this.btn_tab2.BackColor = System.Drawing.Color.Transparent;
            this.btn_tab2.BackgroundImage = global::Smart_update.Properties.Resources.tab2_off;
            this.btn_tab2.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.btn_tab2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_tab2.FlatAppearance.BorderSize = 0;
            this.btn_tab2.FlatAppearance.MouseDownBackColor = System.Drawing.Color.Transparent;
            this.btn_tab2.FlatAppearance.MouseOverBackColor = System.Drawing.Color.Transparent;
            this.btn_tab2.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            this.btn_tab2.Location = new System.Drawing.Point(601, 38);
            this.btn_tab2.Name = "btn_tab2";
            this.btn_tab2.Size = new System.Drawing.Size(199, 19);
            this.btn_tab2.TabIndex = 37;
            this.btn_tab2.Tag = "0";
            this.btn_tab2.UseVisualStyleBackColor = false;
            this.btn_tab2.Click += new System.EventHandler(this.btn_tab2_Click);
            // 
            // Form1
            // 
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.None;
            this.BackColor = System.Drawing.Color.White;
            this.BackgroundImage = global::Smart_update.Properties.Resources.bg_n;
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.Stretch;
            this.ClientSize = new System.Drawing.Size(800, 600);
            this.Controls.Add(this.btn_tab2);
            this.Controls.Add(this.btn_tab1);
            this.Controls.Add(this.panel2);
            this.Controls.Add(this.bratevel_pic);
            this.Controls.Add(this.mg);
            this.Controls.Add(this.x);
            this.Controls.Add(this.Line3);
            this.Controls.Add(this.title4);
            this.Controls.Add(this.apversion);
            this.Controls.Add(this.panel_bottom);
            this.Controls.Add(this.linkLabel1);
            this.Controls.Add(this.Line4);
            this.Controls.Add(this.Line2);
            this.Controls.Add(this.customScrollbar1);
            this.Controls.Add(this.title3);
            this.Controls.Add(this.title_2);
            this.Controls.Add(this.title_1);
            this.Controls.Add(this.LINE1);
            this.Controls.Add(this.modelLabel);
            this.Controls.Add(this.bitLabel);
            this.Controls.Add(this.OSLabel);
            this.Controls.Add(this.smaller);
            this.Controls.Add(this.close);
            this.Controls.Add(this.outpanel);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Form1";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "Smart Update";
            this.Load += new System.EventHandler(this.Form1_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Form1_MouseDown);
            this.MouseWheel += new System.Windows.Forms.MouseEventHandler(this.form1_MouseWheel);
            this.outpanel.ResumeLayout(false);
            this.panel1.ResumeLayout(false);
            this.panel1.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.bios_bg4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.other_bg4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chipset_bg4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osd_bg4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.device_bg4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.communication_bg4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.audio_bg4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vga_bg4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bios_bg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bios_bg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bios_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.other_bg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.other_bg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.other_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osd_bg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.device_bg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.communication_bg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.audio_bg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vga_bg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chipset_bg3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chipset_bg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osd_bg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.device_bg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.communication_bg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.audio_bg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vga_bg2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.osd_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.device_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.communication_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.audio_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.vga_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.chipset_bg)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.LINE1)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Line2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Line4)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.panel_bottom)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.Line3)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.bratevel_pic)).EndInit();
            this.panel2.ResumeLayout(false);
            this.panel2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion
    }
}
