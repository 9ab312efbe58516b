namespace DownLoader
{
    partial class Down_Form
    {
        /// <summary>
        /// 필수 디자이너 변수입니다.
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 사용 중인 모든 리소스를 정리합니다.
        /// </summary>
        /// <param name="disposing">관리되는 리소스를 삭제해야 하면 true이고, 그렇지 않으면 false입니다.</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form 디자이너에서 생성한 코드

        /// <summary>
        /// 디자이너 지원에 필요한 메서드입니다.
        /// 이 메서드의 내용을 코드 편집기로 수정하지 마십시오.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Down_Form));
            this.textBox_Download_Url_Path = new System.Windows.Forms.TextBox();
            this.btn_Download_Url_Save = new System.Windows.Forms.Button();
            this.progressBar_All_File = new System.Windows.Forms.ProgressBar();
            this.textBox_Select_Folder = new System.Windows.Forms.TextBox();
            this.progressBar_Download_File_Size = new System.Windows.Forms.ProgressBar();
            this.label1 = new System.Windows.Forms.Label();
            this.label_Download_File_Size = new System.Windows.Forms.Label();
            this.label3 = new System.Windows.Forms.Label();
            this.label_Remaining_File_Size = new System.Windows.Forms.Label();
            this.label6 = new System.Windows.Forms.Label();
            this.label_Speed = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label10 = new System.Windows.Forms.Label();
            this.saveFileDialog1 = new System.Windows.Forms.SaveFileDialog();
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.label_State_Msg = new System.Windows.Forms.Label();
            this.label_Download_Info = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.webBrowser1 = new System.Windows.Forms.WebBrowser();
            this.label_Welcome = new System.Windows.Forms.Label();
            this.label_Welcome_Detail = new System.Windows.Forms.Label();
            this.linkLabel_Disclaimer1 = new System.Windows.Forms.LinkLabel();
            this.label_Disclaimer2 = new System.Windows.Forms.Label();
            this.linkLabel_Disclaimer3 = new System.Windows.Forms.LinkLabel();
            this.linkLabel_Disclaimer4 = new System.Windows.Forms.LinkLabel();
            this.timer2 = new System.Windows.Forms.Timer(this.components);
            this.timer3 = new System.Windows.Forms.Timer(this.components);
            this.btn_Min = new System.Windows.Forms.ImageButton();
            this.btn_Exit = new System.Windows.Forms.ImageButton();
            this.btn_Help = new System.Windows.Forms.ImageButton();
            this.btn_Select_Folder = new System.Windows.Forms.ImageButton();
            this.btn_DALLEMEX_Logo = new System.Windows.Forms.ImageButton();
            this.btn_DORNELOR_Logo = new System.Windows.Forms.ImageButton();
            this.btn_PBTR_Logo = new System.Windows.Forms.ImageButton();
            this.btn_Exit2 = new System.Windows.Forms.ImageButton();
            this.btn_Install = new System.Windows.Forms.ImageButton();
            this.btn_Pause = new System.Windows.Forms.ImageButton();
            this.btn_Download_Run = new System.Windows.Forms.ImageButton();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Min)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Exit)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Help)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Select_Folder)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DALLEMEX_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DORNELOR_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_PBTR_Logo)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Exit2)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Install)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Pause)).BeginInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Download_Run)).BeginInit();
            this.SuspendLayout();
            // 
            // textBox_Download_Url_Path
            // 
            this.textBox_Download_Url_Path.Location = new System.Drawing.Point(12, 40);
            this.textBox_Download_Url_Path.Name = "textBox_Download_Url_Path";
            this.textBox_Download_Url_Path.Size = new System.Drawing.Size(368, 21);
            this.textBox_Download_Url_Path.TabIndex = 0;
            // 
            // btn_Download_Url_Save
            // 
            this.btn_Download_Url_Save.Location = new System.Drawing.Point(397, 40);
            this.btn_Download_Url_Save.Name = "btn_Download_Url_Save";
            this.btn_Download_Url_Save.Size = new System.Drawing.Size(75, 23);
            this.btn_Download_Url_Save.TabIndex = 1;
            this.btn_Download_Url_Save.Text = "Save";
            this.btn_Download_Url_Save.UseVisualStyleBackColor = true;
            this.btn_Download_Url_Save.Click += new System.EventHandler(this.btn_Download_Url_Save_Click);
            // 
            // progressBar_All_File
            // 
            this.progressBar_All_File.Location = new System.Drawing.Point(132, 97);
            this.progressBar_All_File.Name = "progressBar_All_File";
            this.progressBar_All_File.Size = new System.Drawing.Size(340, 23);
            this.progressBar_All_File.TabIndex = 2;
            // 
            // textBox_Select_Folder
            // 
            this.textBox_Select_Folder.Font = new System.Drawing.Font("굴림", 8F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.textBox_Select_Folder.Location = new System.Drawing.Point(12, 67);
            this.textBox_Select_Folder.Multiline = true;
            this.textBox_Select_Folder.Name = "textBox_Select_Folder";
            this.textBox_Select_Folder.ReadOnly = true;
            this.textBox_Select_Folder.Size = new System.Drawing.Size(368, 21);
            this.textBox_Select_Folder.TabIndex = 4;
            // 
            // progressBar_Download_File_Size
            // 
            this.progressBar_Download_File_Size.Location = new System.Drawing.Point(132, 126);
            this.progressBar_Download_File_Size.Name = "progressBar_Download_File_Size";
            this.progressBar_Download_File_Size.Size = new System.Drawing.Size(340, 23);
            this.progressBar_Download_File_Size.TabIndex = 6;
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.ForeColor = System.Drawing.Color.White;
            this.label1.Location = new System.Drawing.Point(12, 198);
            this.label1.Name = "label1";
            this.label1.Size = new System.Drawing.Size(155, 12);
            this.label1.TabIndex = 7;
            this.label1.Text = "download file size(Byte) : ";
            // 
            // label_Download_File_Size
            // 
            this.label_Download_File_Size.AutoSize = true;
            this.label_Download_File_Size.BackColor = System.Drawing.Color.Transparent;
            this.label_Download_File_Size.ForeColor = System.Drawing.Color.White;
            this.label_Download_File_Size.Location = new System.Drawing.Point(169, 198);
            this.label_Download_File_Size.Name = "label_Download_File_Size";
            this.label_Download_File_Size.Size = new System.Drawing.Size(11, 12);
            this.label_Download_File_Size.TabIndex = 8;
            this.label_Download_File_Size.Text = "0";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.ForeColor = System.Drawing.Color.White;
            this.label3.Location = new System.Drawing.Point(12, 222);
            this.label3.Name = "label3";
            this.label3.Size = new System.Drawing.Size(152, 12);
            this.label3.TabIndex = 10;
            this.label3.Text = "remaining file size(Byte) :";
            // 
            // label_Remaining_File_Size
            // 
            this.label_Remaining_File_Size.AutoSize = true;
            this.label_Remaining_File_Size.ForeColor = System.Drawing.Color.White;
            this.label_Remaining_File_Size.Location = new System.Drawing.Point(169, 222);
            this.label_Remaining_File_Size.Name = "label_Remaining_File_Size";
            this.label_Remaining_File_Size.Size = new System.Drawing.Size(11, 12);
            this.label_Remaining_File_Size.TabIndex = 11;
            this.label_Remaining_File_Size.Text = "0";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.ForeColor = System.Drawing.Color.White;
            this.label6.Location = new System.Drawing.Point(12, 249);
            this.label6.Name = "label6";
            this.label6.Size = new System.Drawing.Size(101, 12);
            this.label6.TabIndex = 13;
            this.label6.Text = "Remaining time :";
            // 
            // label_Speed
            // 
            this.label_Speed.AutoSize = true;
            this.label_Speed.BackColor = System.Drawing.Color.Transparent;
            this.label_Speed.ForeColor = System.Drawing.Color.White;
            this.label_Speed.Location = new System.Drawing.Point(169, 249);
            this.label_Speed.Name = "label_Speed";
            this.label_Speed.Size = new System.Drawing.Size(11, 12);
            this.label_Speed.TabIndex = 14;
            this.label_Speed.Text = "0";
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.ForeColor = System.Drawing.Color.White;
            this.label9.Location = new System.Drawing.Point(12, 103);
            this.label9.Name = "label9";
            this.label9.Size = new System.Drawing.Size(72, 12);
            this.label9.TabIndex = 16;
            this.label9.Text = "All File Size";
            // 
            // label10
            // 
            this.label10.AutoSize = true;
            this.label10.ForeColor = System.Drawing.Color.White;
            this.label10.Location = new System.Drawing.Point(12, 128);
            this.label10.Name = "label10";
            this.label10.Size = new System.Drawing.Size(114, 12);
            this.label10.TabIndex = 17;
            this.label10.Text = "Download File Size";
            // 
            // timer1
            // 
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // label_State_Msg
            // 
            this.label_State_Msg.AutoSize = true;
            this.label_State_Msg.BackColor = System.Drawing.Color.Transparent;
            this.label_State_Msg.ForeColor = System.Drawing.Color.White;
            this.label_State_Msg.Location = new System.Drawing.Point(12, 157);
            this.label_State_Msg.Name = "label_State_Msg";
            this.label_State_Msg.Size = new System.Drawing.Size(97, 12);
            this.label_State_Msg.TabIndex = 21;
            this.label_State_Msg.Text = "label_State_Msg";
            // 
            // label_Download_Info
            // 
            this.label_Download_Info.AutoSize = true;
            this.label_Download_Info.ForeColor = System.Drawing.Color.White;
            this.label_Download_Info.Location = new System.Drawing.Point(12, 177);
            this.label_Download_Info.Name = "label_Download_Info";
            this.label_Download_Info.Size = new System.Drawing.Size(120, 12);
            this.label_Download_Info.TabIndex = 22;
            this.label_Download_Info.Text = "label_Download_Info";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.BackColor = System.Drawing.Color.Transparent;
            this.label2.ForeColor = System.Drawing.Color.White;
            this.label2.Location = new System.Drawing.Point(12, 9);
            this.label2.Name = "label2";
            this.label2.Size = new System.Drawing.Size(46, 12);
            this.label2.TabIndex = 16;
            this.label2.Text = "version";
            // 
            // webBrowser1
            // 
            this.webBrowser1.Location = new System.Drawing.Point(14, 279);
            this.webBrowser1.MinimumSize = new System.Drawing.Size(20, 20);
            this.webBrowser1.Name = "webBrowser1";
            this.webBrowser1.ScriptErrorsSuppressed = true;
            this.webBrowser1.Size = new System.Drawing.Size(275, 145);
            this.webBrowser1.TabIndex = 24;
            this.webBrowser1.Visible = false;
            this.webBrowser1.DocumentCompleted += new System.Windows.Forms.WebBrowserDocumentCompletedEventHandler(this.webBrowser1_DocumentCompleted);
            // 
            // label_Welcome
            // 
            this.label_Welcome.AutoSize = true;
            this.label_Welcome.BackColor = System.Drawing.Color.Transparent;
            this.label_Welcome.Font = new System.Drawing.Font("Microsoft Sans Serif", 14.25F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Welcome.ForeColor = System.Drawing.Color.White;
            this.label_Welcome.Location = new System.Drawing.Point(510, 40);
            this.label_Welcome.Name = "label_Welcome";
            this.label_Welcome.Size = new System.Drawing.Size(375, 24);
            this.label_Welcome.TabIndex = 25;
            this.label_Welcome.Text = "Merhaba Point Blank Türkiye Savaşçısı,";
            // 
            // label_Welcome_Detail
            // 
            this.label_Welcome_Detail.AutoSize = true;
            this.label_Welcome_Detail.BackColor = System.Drawing.Color.Transparent;
            this.label_Welcome_Detail.Font = new System.Drawing.Font("Microsoft Sans Serif", 9F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(0)));
            this.label_Welcome_Detail.ForeColor = System.Drawing.Color.White;
            this.label_Welcome_Detail.Location = new System.Drawing.Point(510, 75);
            this.label_Welcome_Detail.Name = "label_Welcome_Detail";
            this.label_Welcome_Detail.Size = new System.Drawing.Size(405, 30);
            this.label_Welcome_Detail.TabIndex = 26;
            this.label_Welcome_Detail.Text = "Türkiye\'nin en gerçekçi FPS oyunu Point Blank Türkiye\'ye hoş geldin.\nHeyecan dol" +
                "u etkinlikler, turnuvalar ve sürpriz hediyeler için ilk adımı attın.";
            // 
            // linkLabel_Disclaimer1
            // 
            this.linkLabel_Disclaimer1.AutoSize = true;
            this.linkLabel_Disclaimer1.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel_Disclaimer1.ForeColor = System.Drawing.SystemColors.ControlText;
            this.linkLabel_Disclaimer1.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.linkLabel_Disclaimer1.Location = new System.Drawing.Point(510, 145);
            this.linkLabel_Disclaimer1.Name = "linkLabel_Disclaimer1";
            this.linkLabel_Disclaimer1.Size = new System.Drawing.Size(97, 12);
            this.linkLabel_Disclaimer1.TabIndex = 28;
            this.linkLabel_Disclaimer1.TabStop = true;
            this.linkLabel_Disclaimer1.Text = "Kullanım Şartları";
            this.linkLabel_Disclaimer1.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Disclaimer1_LinkClicked);
            // 
            // label_Disclaimer2
            // 
            this.label_Disclaimer2.AutoSize = true;
            this.label_Disclaimer2.BackColor = System.Drawing.Color.Transparent;
            this.label_Disclaimer2.ForeColor = System.Drawing.Color.White;
            this.label_Disclaimer2.Location = new System.Drawing.Point(510, 175);
            this.label_Disclaimer2.Name = "label_Disclaimer2";
            this.label_Disclaimer2.Size = new System.Drawing.Size(303, 12);
            this.label_Disclaimer2.TabIndex = 29;
            this.label_Disclaimer2.Text = ". Bu indirme yöneticisi Reloaded Technologies\'e ait ";
            // 
            // linkLabel_Disclaimer3
            // 
            this.linkLabel_Disclaimer3.AutoSize = true;
            this.linkLabel_Disclaimer3.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel_Disclaimer3.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.linkLabel_Disclaimer3.Location = new System.Drawing.Point(510, 200);
            this.linkLabel_Disclaimer3.Name = "linkLabel_Disclaimer3";
            this.linkLabel_Disclaimer3.Size = new System.Drawing.Size(154, 12);
            this.linkLabel_Disclaimer3.TabIndex = 30;
            this.linkLabel_Disclaimer3.TabStop = true;
            this.linkLabel_Disclaimer3.Text = "Super Node Delivery (TM)";
            this.linkLabel_Disclaimer3.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Disclaimer3_LinkClicked);
            // 
            // linkLabel_Disclaimer4
            // 
            this.linkLabel_Disclaimer4.AutoSize = true;
            this.linkLabel_Disclaimer4.BackColor = System.Drawing.Color.Transparent;
            this.linkLabel_Disclaimer4.LinkColor = System.Drawing.Color.FromArgb(((int)(((byte)(255)))), ((int)(((byte)(128)))), ((int)(((byte)(0)))));
            this.linkLabel_Disclaimer4.Location = new System.Drawing.Point(510, 230);
            this.linkLabel_Disclaimer4.Name = "linkLabel_Disclaimer4";
            this.linkLabel_Disclaimer4.Size = new System.Drawing.Size(90, 12);
            this.linkLabel_Disclaimer4.TabIndex = 31;
            this.linkLabel_Disclaimer4.TabStop = true;
            this.linkLabel_Disclaimer4.Text = "kullanmaktadır.";
            this.linkLabel_Disclaimer4.LinkClicked += new System.Windows.Forms.LinkLabelLinkClickedEventHandler(this.linkLabel_Disclaimer4_LinkClicked);
            // 
            // timer2
            // 
            this.timer2.Tick += new System.EventHandler(this.timer2_Tick);
            // 
            // timer3
            // 
            this.timer3.Tick += new System.EventHandler(this.timer3_Tick);
            // 
            // btn_Min
            // 
            this.btn_Min.BackColor = System.Drawing.Color.Transparent;
            this.btn_Min.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Min.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Min.DisabledImage = null;
            this.btn_Min.DownImage = null;
            this.btn_Min.HoverImage = null;
            this.btn_Min.Location = new System.Drawing.Point(397, 5);
            this.btn_Min.Name = "btn_Min";
            this.btn_Min.NormalImage = null;
            this.btn_Min.Size = new System.Drawing.Size(25, 25);
            this.btn_Min.TabIndex = 20;
            this.btn_Min.TabStop = false;
            this.btn_Min.Click += new System.EventHandler(this.btn_Min_Click);
            // 
            // btn_Exit
            // 
            this.btn_Exit.BackColor = System.Drawing.Color.Transparent;
            this.btn_Exit.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Exit.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Exit.DisabledImage = null;
            this.btn_Exit.DownImage = null;
            this.btn_Exit.HoverImage = null;
            this.btn_Exit.Location = new System.Drawing.Point(451, 5);
            this.btn_Exit.Name = "btn_Exit";
            this.btn_Exit.NormalImage = null;
            this.btn_Exit.Size = new System.Drawing.Size(25, 25);
            this.btn_Exit.TabIndex = 19;
            this.btn_Exit.TabStop = false;
            this.btn_Exit.Click += new System.EventHandler(this.btn_Exit_Click);
            // 
            // btn_Help
            // 
            this.btn_Help.BackColor = System.Drawing.Color.Transparent;
            this.btn_Help.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Help.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Help.DisabledImage = null;
            this.btn_Help.DownImage = null;
            this.btn_Help.HoverImage = null;
            this.btn_Help.Location = new System.Drawing.Point(424, 5);
            this.btn_Help.Name = "btn_Help";
            this.btn_Help.NormalImage = null;
            this.btn_Help.Size = new System.Drawing.Size(25, 25);
            this.btn_Help.TabIndex = 18;
            this.btn_Help.TabStop = false;
            this.btn_Help.Click += new System.EventHandler(this.btn_Help_Click);
            // 
            // btn_Select_Folder
            // 
            this.btn_Select_Folder.BackColor = System.Drawing.Color.Transparent;
            this.btn_Select_Folder.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Select_Folder.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Select_Folder.DisabledImage = null;
            this.btn_Select_Folder.DownImage = null;
            this.btn_Select_Folder.HoverImage = null;
            this.btn_Select_Folder.Location = new System.Drawing.Point(397, 67);
            this.btn_Select_Folder.Name = "btn_Select_Folder";
            this.btn_Select_Folder.NormalImage = null;
            this.btn_Select_Folder.Size = new System.Drawing.Size(75, 21);
            this.btn_Select_Folder.TabIndex = 5;
            this.btn_Select_Folder.TabStop = false;
            this.btn_Select_Folder.Click += new System.EventHandler(this.btn_Select_Folder_Click);
            // 
            // btn_DALLEMEX_Logo
            // 
            this.btn_DALLEMEX_Logo.BackColor = System.Drawing.Color.Transparent;
            this.btn_DALLEMEX_Logo.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_DALLEMEX_Logo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_DALLEMEX_Logo.DisabledImage = null;
            this.btn_DALLEMEX_Logo.DownImage = null;
            this.btn_DALLEMEX_Logo.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_DALLEMEX_Logo.HoverImage = null;
            this.btn_DALLEMEX_Logo.Location = new System.Drawing.Point(510, 370);
            this.btn_DALLEMEX_Logo.Name = "btn_DALLEMEX_Logo";
            this.btn_DALLEMEX_Logo.NormalImage = null;
            this.btn_DALLEMEX_Logo.Size = new System.Drawing.Size(139, 46);
            this.btn_DALLEMEX_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_DALLEMEX_Logo.TabIndex = 3;
            this.btn_DALLEMEX_Logo.TabStop = false;
            this.btn_DALLEMEX_Logo.Click += new System.EventHandler(this.btn_DALLEMEX_Logo_Click);
            // 
            // btn_DORNELOR_Logo
            // 
            this.btn_DORNELOR_Logo.BackColor = System.Drawing.Color.Transparent;
            this.btn_DORNELOR_Logo.Cursor = System.Windows.Forms.Cursors.Default;
            this.btn_DORNELOR_Logo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_DORNELOR_Logo.DisabledImage = null;
            this.btn_DORNELOR_Logo.DownImage = null;
            this.btn_DORNELOR_Logo.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_DORNELOR_Logo.HoverImage = null;
            this.btn_DORNELOR_Logo.Location = new System.Drawing.Point(510, 320);
            this.btn_DORNELOR_Logo.Name = "btn_DORNELOR_Logo";
            this.btn_DORNELOR_Logo.NormalImage = null;
            this.btn_DORNELOR_Logo.Size = new System.Drawing.Size(139, 46);
            this.btn_DORNELOR_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_DORNELOR_Logo.TabIndex = 3;
            this.btn_DORNELOR_Logo.TabStop = false;
            this.btn_DORNELOR_Logo.Click += new System.EventHandler(this.btn_DORNELOR_Logo_Click);
            // 
            // btn_PBTR_Logo
            // 
            this.btn_PBTR_Logo.BackColor = System.Drawing.Color.Transparent;
            this.btn_PBTR_Logo.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_PBTR_Logo.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_PBTR_Logo.DisabledImage = null;
            this.btn_PBTR_Logo.DownImage = null;
            this.btn_PBTR_Logo.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_PBTR_Logo.HoverImage = null;
            this.btn_PBTR_Logo.Location = new System.Drawing.Point(510, 270);
            this.btn_PBTR_Logo.Name = "btn_PBTR_Logo";
            this.btn_PBTR_Logo.NormalImage = null;
            this.btn_PBTR_Logo.Size = new System.Drawing.Size(139, 46);
            this.btn_PBTR_Logo.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_PBTR_Logo.TabIndex = 3;
            this.btn_PBTR_Logo.TabStop = false;
            this.btn_PBTR_Logo.Click += new System.EventHandler(this.btn_PBTR_Logo_Click);
            // 
            // btn_Exit2
            // 
            this.btn_Exit2.BackColor = System.Drawing.Color.Transparent;
            this.btn_Exit2.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Exit2.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Exit2.DisabledImage = null;
            this.btn_Exit2.DownImage = null;
            this.btn_Exit2.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Exit2.HoverImage = null;
            this.btn_Exit2.Location = new System.Drawing.Point(304, 370);
            this.btn_Exit2.Name = "btn_Exit2";
            this.btn_Exit2.NormalImage = null;
            this.btn_Exit2.Size = new System.Drawing.Size(139, 46);
            this.btn_Exit2.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Exit2.TabIndex = 3;
            this.btn_Exit2.TabStop = false;
            this.btn_Exit2.Click += new System.EventHandler(this.btn_Exit2_Click);
            // 
            // btn_Install
            // 
            this.btn_Install.BackColor = System.Drawing.Color.Transparent;
            this.btn_Install.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Install.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Install.DisabledImage = null;
            this.btn_Install.DownImage = null;
            this.btn_Install.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Install.HoverImage = null;
            this.btn_Install.Location = new System.Drawing.Point(304, 320);
            this.btn_Install.Name = "btn_Install";
            this.btn_Install.NormalImage = null;
            this.btn_Install.Size = new System.Drawing.Size(139, 46);
            this.btn_Install.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Install.TabIndex = 3;
            this.btn_Install.TabStop = false;
            this.btn_Install.Click += new System.EventHandler(this.btn_Install_Click);
            // 
            // btn_Pause
            // 
            this.btn_Pause.BackColor = System.Drawing.Color.Transparent;
            this.btn_Pause.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Pause.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Pause.DisabledImage = null;
            this.btn_Pause.DownImage = null;
            this.btn_Pause.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Pause.HoverImage = null;
            this.btn_Pause.Location = new System.Drawing.Point(304, 270);
            this.btn_Pause.Name = "btn_Pause";
            this.btn_Pause.NormalImage = null;
            this.btn_Pause.Size = new System.Drawing.Size(139, 46);
            this.btn_Pause.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Pause.TabIndex = 3;
            this.btn_Pause.TabStop = false;
            this.btn_Pause.Click += new System.EventHandler(this.btn_Pause_Click);
            // 
            // btn_Download_Run
            // 
            this.btn_Download_Run.BackColor = System.Drawing.Color.Transparent;
            this.btn_Download_Run.Cursor = System.Windows.Forms.Cursors.Hand;
            this.btn_Download_Run.DialogResult = System.Windows.Forms.DialogResult.None;
            this.btn_Download_Run.DisabledImage = null;
            this.btn_Download_Run.DownImage = null;
            this.btn_Download_Run.Font = new System.Drawing.Font("굴림", 15.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((byte)(129)));
            this.btn_Download_Run.HoverImage = null;
            this.btn_Download_Run.Location = new System.Drawing.Point(304, 222);
            this.btn_Download_Run.Name = "btn_Download_Run";
            this.btn_Download_Run.NormalImage = null;
            this.btn_Download_Run.Size = new System.Drawing.Size(139, 46);
            this.btn_Download_Run.SizeMode = System.Windows.Forms.PictureBoxSizeMode.StretchImage;
            this.btn_Download_Run.TabIndex = 3;
            this.btn_Download_Run.TabStop = false;
            this.btn_Download_Run.Click += new System.EventHandler(this.btn_Download_Run_Click);
            // 
            // Down_Form
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(7F, 12F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.BackColor = System.Drawing.Color.FromArgb(((int)(((byte)(14)))), ((int)(((byte)(26)))), ((int)(((byte)(52)))));
            this.BackgroundImageLayout = System.Windows.Forms.ImageLayout.None;
            this.ClientSize = new System.Drawing.Size(1004, 800);
            this.Controls.Add(this.linkLabel_Disclaimer4);
            this.Controls.Add(this.linkLabel_Disclaimer3);
            this.Controls.Add(this.label_Disclaimer2);
            this.Controls.Add(this.linkLabel_Disclaimer1);
            this.Controls.Add(this.label_Welcome_Detail);
            this.Controls.Add(this.label_Welcome);
            this.Controls.Add(this.webBrowser1);
            this.Controls.Add(this.label_Download_Info);
            this.Controls.Add(this.label_State_Msg);
            this.Controls.Add(this.btn_Min);
            this.Controls.Add(this.btn_Exit);
            this.Controls.Add(this.btn_Help);
            this.Controls.Add(this.label10);
            this.Controls.Add(this.label2);
            this.Controls.Add(this.label9);
            this.Controls.Add(this.label_Speed);
            this.Controls.Add(this.label6);
            this.Controls.Add(this.label_Remaining_File_Size);
            this.Controls.Add(this.label3);
            this.Controls.Add(this.label_Download_File_Size);
            this.Controls.Add(this.label1);
            this.Controls.Add(this.progressBar_Download_File_Size);
            this.Controls.Add(this.btn_Select_Folder);
            this.Controls.Add(this.textBox_Select_Folder);
            this.Controls.Add(this.btn_DALLEMEX_Logo);
            this.Controls.Add(this.btn_DORNELOR_Logo);
            this.Controls.Add(this.btn_PBTR_Logo);
            this.Controls.Add(this.btn_Exit2);
            this.Controls.Add(this.btn_Install);
            this.Controls.Add(this.btn_Pause);
            this.Controls.Add(this.btn_Download_Run);
            this.Controls.Add(this.progressBar_All_File);
            this.Controls.Add(this.btn_Download_Url_Save);
            this.Controls.Add(this.textBox_Download_Url_Path);
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Down_Form";
            this.Text = "Downloader";
            this.Load += new System.EventHandler(this.Down_Form_Load);
            this.MouseDown += new System.Windows.Forms.MouseEventHandler(this.Down_Form_MouseDown);
            this.MouseMove += new System.Windows.Forms.MouseEventHandler(this.Down_Form_MouseMove);
            ((System.ComponentModel.ISupportInitialize)(this.btn_Min)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Exit)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Help)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Select_Folder)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DALLEMEX_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_DORNELOR_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_PBTR_Logo)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Exit2)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Install)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Pause)).EndInit();
            ((System.ComponentModel.ISupportInitialize)(this.btn_Download_Run)).EndInit();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.TextBox textBox_Download_Url_Path;
        private System.Windows.Forms.Button btn_Download_Url_Save;
        private System.Windows.Forms.ProgressBar progressBar_All_File;
        private System.Windows.Forms.ImageButton btn_Download_Run;
        private System.Windows.Forms.TextBox textBox_Select_Folder;
        private System.Windows.Forms.ImageButton btn_Select_Folder;
        private System.Windows.Forms.ProgressBar progressBar_Download_File_Size;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label_Download_File_Size;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.Label label_Remaining_File_Size;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Label label_Speed;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.SaveFileDialog saveFileDialog1;
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.ImageButton btn_Help;
        private System.Windows.Forms.ImageButton btn_Exit;
        private System.Windows.Forms.ImageButton btn_Min;
        private System.Windows.Forms.Label label_State_Msg;
        private System.Windows.Forms.Label label_Download_Info;
        private System.Windows.Forms.ImageButton btn_Pause;
        private System.Windows.Forms.ImageButton btn_Install;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.WebBrowser webBrowser1;
        private System.Windows.Forms.ImageButton btn_Exit2;
        private System.Windows.Forms.Label label_Welcome;
        private System.Windows.Forms.Label label_Welcome_Detail;
        private System.Windows.Forms.LinkLabel linkLabel_Disclaimer1;
        private System.Windows.Forms.Label label_Disclaimer2;
        private System.Windows.Forms.LinkLabel linkLabel_Disclaimer3;
        private System.Windows.Forms.LinkLabel linkLabel_Disclaimer4;
        private System.Windows.Forms.ImageButton btn_PBTR_Logo;
        private System.Windows.Forms.ImageButton btn_DORNELOR_Logo;
        private System.Windows.Forms.ImageButton btn_DALLEMEX_Logo;
        private System.Windows.Forms.Timer timer2;
        private System.Windows.Forms.Timer timer3;
    }
}
