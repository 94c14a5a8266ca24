namespace DISPLAY_CPS
{
    partial class FormChannelInfo
    {
        /// <summary>
        /// 必需的设计器变量。
        /// </summary>
        private System.ComponentModel.IContainer components = null;

        /// <summary>
        /// 清理所有正在使用的资源。
        /// </summary>
        /// <param name="disposing">如果应释放托管资源，为 true；否则为 false。</param>
        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows 窗体设计器生成的代码

        private void InitializeComponent()
        {
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle1 = new System.Windows.Forms.DataGridViewCellStyle();
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormChannelInfo));
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle2 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle3 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle4 = new System.Windows.Forms.DataGridViewCellStyle();
            System.Windows.Forms.DataGridViewCellStyle dataGridViewCellStyle5 = new System.Windows.Forms.DataGridViewCellStyle();
            this.dGV = new DevComponents.DotNetBar.Controls.DataGridViewX();
            this.Col_CH = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_RxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_TxFreq = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.Col_RxCTS = new DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn();
            this.Col_TxCTS = new DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn();
            this.Col_Power = new DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn();
            this.Col_BandWide = new DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn();
            this.Col_ScanAdd = new DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn();
            this.Col_AutoScan = new DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn();
            this.Col_Signal = new DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn();
            this.Col_PTTID = new DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn();
            this.Col_Cepstrum = new DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn();
            this.Col_EscapeNet = new DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn();
            this.Col_BusyLock = new DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn();
            this.Col_SQMode = new DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn();
            this.Col_Compand = new DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn();
            this.Col_Scram = new DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn();
            this.Col_AutoCall = new DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn();
            this.Col_JmpFreq = new DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn();
            this.Col_ChName = new System.Windows.Forms.DataGridViewTextBoxColumn();
            ((System.ComponentModel.ISupportInitialize)(this.dGV)).BeginInit();
            this.SuspendLayout();
            // 
            // dGV
            // 
            this.dGV.AllowUserToAddRows = false;
            this.dGV.AllowUserToDeleteRows = false;
            this.dGV.AllowUserToResizeColumns = false;
            this.dGV.AllowUserToResizeRows = false;
            this.dGV.AutoSizeColumnsMode = System.Windows.Forms.DataGridViewAutoSizeColumnsMode.Fill;
            this.dGV.CellBorderStyle = System.Windows.Forms.DataGridViewCellBorderStyle.Raised;
            dataGridViewCellStyle1.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle1.BackColor = System.Drawing.SystemColors.Control;
            dataGridViewCellStyle1.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle1.ForeColor = System.Drawing.SystemColors.WindowText;
            dataGridViewCellStyle1.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle1.SelectionForeColor = System.Drawing.SystemColors.HighlightText;
            dataGridViewCellStyle1.WrapMode = System.Windows.Forms.DataGridViewTriState.True;
            this.dGV.ColumnHeadersDefaultCellStyle = dataGridViewCellStyle1;
            resources.ApplyResources(this.dGV, "dGV");
            this.dGV.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.DisableResizing;
            this.dGV.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.Col_CH,
            this.Col_RxFreq,
            this.Col_TxFreq,
            this.Col_RxCTS,
            this.Col_TxCTS,
            this.Col_Power,
            this.Col_BandWide,
            this.Col_ScanAdd,
            this.Col_AutoScan,
            this.Col_Signal,
            this.Col_PTTID,
            this.Col_Cepstrum,
            this.Col_EscapeNet,
            this.Col_BusyLock,
            this.Col_SQMode,
            this.Col_Compand,
            this.Col_Scram,
            this.Col_AutoCall,
            this.Col_JmpFreq,
            this.Col_ChName});
            dataGridViewCellStyle2.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle2.BackColor = System.Drawing.SystemColors.Window;
            dataGridViewCellStyle2.Font = new System.Drawing.Font("Arial", 9F);
            dataGridViewCellStyle2.ForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.SelectionBackColor = System.Drawing.SystemColors.Highlight;
            dataGridViewCellStyle2.SelectionForeColor = System.Drawing.SystemColors.ControlText;
            dataGridViewCellStyle2.WrapMode = System.Windows.Forms.DataGridViewTriState.False;
            this.dGV.DefaultCellStyle = dataGridViewCellStyle2;
            this.dGV.EditMode = System.Windows.Forms.DataGridViewEditMode.EditOnEnter;
            this.dGV.GridColor = System.Drawing.Color.FromArgb(((int)(((byte)(208)))), ((int)(((byte)(215)))), ((int)(((byte)(229)))));
            this.dGV.MultiSelect = false;
            this.dGV.Name = "dGV";
            this.dGV.RowHeadersVisible = false;
            dataGridViewCellStyle3.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.dGV.RowsDefaultCellStyle = dataGridViewCellStyle3;
            this.dGV.RowTemplate.Height = 27;
            this.dGV.CellBeginEdit += new System.Windows.Forms.DataGridViewCellCancelEventHandler(this.dGV_CellBeginEdit);
            this.dGV.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGV_CellClick);
            this.dGV.CellContentClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGV_CellContentClick);
            this.dGV.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGV_CellDoubleClick);
            this.dGV.CellEndEdit += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGV_CellEndEdit);
            this.dGV.CellValueChanged += new System.Windows.Forms.DataGridViewCellEventHandler(this.dGV_CellValueChanged);
            this.dGV.EditingControlShowing += new System.Windows.Forms.DataGridViewEditingControlShowingEventHandler(this.dGV_EditingControlShowing);
            this.dGV.Click += new System.EventHandler(this.dGV_Click);
            this.dGV.MouseLeave += new System.EventHandler(this.dGV_MouseLeave);
            // 
            // Col_CH
            // 
            this.Col_CH.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle4.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            dataGridViewCellStyle4.BackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle4.ForeColor = System.Drawing.Color.Black;
            dataGridViewCellStyle4.SelectionBackColor = System.Drawing.Color.LightGray;
            dataGridViewCellStyle4.SelectionForeColor = System.Drawing.Color.Black;
            this.Col_CH.DefaultCellStyle = dataGridViewCellStyle4;
            this.Col_CH.FillWeight = 10F;
            resources.ApplyResources(this.Col_CH, "Col_CH");
            this.Col_CH.Name = "Col_CH";
            this.Col_CH.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_CH.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_RxFreq
            // 
            this.Col_RxFreq.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_RxFreq.FillWeight = 20F;
            resources.ApplyResources(this.Col_RxFreq, "Col_RxFreq");
            this.Col_RxFreq.MaxInputLength = 9;
            this.Col_RxFreq.Name = "Col_RxFreq";
            this.Col_RxFreq.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_RxFreq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_TxFreq
            // 
            this.Col_TxFreq.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_TxFreq.FillWeight = 20F;
            resources.ApplyResources(this.Col_TxFreq, "Col_TxFreq");
            this.Col_TxFreq.MaxInputLength = 9;
            this.Col_TxFreq.Name = "Col_TxFreq";
            this.Col_TxFreq.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_TxFreq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_RxCTS
            // 
            this.Col_RxCTS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_RxCTS.DisplayMember = "Text";
            this.Col_RxCTS.DropDownHeight = 106;
            this.Col_RxCTS.DropDownWidth = 121;
            this.Col_RxCTS.FillWeight = 17F;
            this.Col_RxCTS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.Col_RxCTS, "Col_RxCTS");
            this.Col_RxCTS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Col_RxCTS.IntegralHeight = false;
            this.Col_RxCTS.ItemHeight = 15;
            this.Col_RxCTS.Items.AddRange(new object[] {
            "Off",
            "67.0", "69.3", "71.9", "74.4", "77.0", "79.7", "82.5", "85.4", "88.5", "91.5",
            "94.8", "97.4", "100.0", "103.5", "107.2", "110.9", "114.8", "118.8", "123.0", "127.3",
            "131.8", "136.5", "141.3", "146.2", "151.4", "156.7", "159.8", "162.2", "165.5", "167.9",
            "171.3", "173.8", "177.3", "179.9", "183.5", "186.2", "189.9", "192.8", "196.6", "199.5",
            "203.5", "206.5", "210.7", "218.1", "225.7", "229.1", "233.6", "241.8", "250.3", "254.1",
            "D023N", "D025N", "D026N", "D031N", "D032N", "D036N", "D043N", "D047N", "D051N", "D053N",
            "D054N", "D065N", "D071N", "D072N", "D073N", "D074N", "D114N", "D115N", "D116N", "D122N",
            "D125N", "D131N", "D132N", "D134N", "D143N", "D145N", "D152N", "D155N", "D156N", "D162N",
            "D165N", "D172N", "D174N", "D205N", "D212N", "D223N", "D225N", "D226N", "D243N", "D244N",
            "D245N", "D246N", "D251N", "D252N", "D255N", "D261N", "D263N", "D265N", "D266N", "D271N",
            "D274N", "D306N", "D311N", "D315N", "D325N", "D331N", "D332N", "D343N", "D346N", "D351N",
            "D356N", "D364N", "D365N", "D371N", "D411N", "D412N", "D413N", "D423N", "D431N", "D432N",
            "D445N", "D446N", "D452N", "D454N", "D455N", "D462N", "D464N", "D465N", "D466N", "D503N",
            "D506N", "D516N", "D523N", "D526N", "D532N", "D546N", "D565N", "D606N", "D612N", "D624N",
            "D627N", "D631N", "D632N", "D645N", "D654N", "D662N", "D664N", "D703N", "D712N", "D723N",
            "D731N", "D732N", "D734N", "D743N", "D754N",
            "D023I", "D025I", "D026I", "D031I", "D032I", "D036I", "D043I", "D047I", "D051I", "D053I",
            "D054I", "D065I", "D071I", "D072I", "D073I", "D074I", "D114I", "D115I", "D116I", "D122I",
            "D125I", "D131I", "D132I", "D134I", "D143I", "D145I", "D152I", "D155I", "D156I", "D162I",
            "D165I", "D172I", "D174I", "D205I", "D212I", "D223I", "D225I", "D226I", "D243I", "D244I",
            "D245I", "D246I", "D251I", "D252I", "D255I", "D261I", "D263I", "D265I", "D266I", "D271I",
            "D274I", "D306I", "D311I", "D315I", "D325I", "D331I", "D332I", "D343I", "D346I", "D351I",
            "D356I", "D364I", "D365I", "D371I", "D411I", "D412I", "D413I", "D423I", "D431I", "D432I",
            "D445I", "D446I", "D452I", "D454I", "D455I", "D462I", "D464I", "D465I", "D466I", "D503I",
            "D506I", "D516I", "D523I", "D526I", "D532I", "D546I", "D565I", "D606I", "D612I", "D624I",
            "D627I", "D631I", "D632I", "D645I", "D654I", "D662I", "D664I", "D703I", "D712I", "D723I",
            "D731I", "D732I", "D734I", "D743I", "D754I"});
            this.Col_RxCTS.MaxInputLength = 5;
            this.Col_RxCTS.Name = "Col_RxCTS";
            this.Col_RxCTS.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_RxCTS.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Col_RxCTS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_TxCTS
            // 
            this.Col_TxCTS.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_TxCTS.DisplayMember = "Text";
            this.Col_TxCTS.DropDownHeight = 106;
            this.Col_TxCTS.DropDownWidth = 121;
            this.Col_TxCTS.FillWeight = 17F;
            this.Col_TxCTS.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.Col_TxCTS, "Col_TxCTS");
            this.Col_TxCTS.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Col_TxCTS.IntegralHeight = false;
            this.Col_TxCTS.ItemHeight = 15;
            this.Col_TxCTS.Items.AddRange(new object[] {
            "Off",
            "67.0", "69.3", "71.9", "74.4", "77.0", "79.7", "82.5", "85.4", "88.5", "91.5",
            "94.8", "97.4", "100.0", "103.5", "107.2", "110.9", "114.8", "118.8", "123.0", "127.3",
            "131.8", "136.5", "141.3", "146.2", "151.4", "156.7", "159.8", "162.2", "165.5", "167.9",
            "171.3", "173.8", "177.3", "179.9", "183.5", "186.2", "189.9", "192.8", "196.6", "199.5",
            "203.5", "206.5", "210.7", "218.1", "225.7", "229.1", "233.6", "241.8", "250.3", "254.1",
            "D023N", "D025N", "D026N", "D031N", "D032N", "D036N", "D043N", "D047N", "D051N", "D053N",
            "D054N", "D065N", "D071N", "D072N", "D073N", "D074N", "D114N", "D115N", "D116N", "D122N",
            "D125N", "D131N", "D132N", "D134N", "D143N", "D145N", "D152N", "D155N", "D156N", "D162N",
            "D165N", "D172N", "D174N", "D205N", "D212N", "D223N", "D225N", "D226N", "D243N", "D244N",
            "D245N", "D246N", "D251N", "D252N", "D255N", "D261N", "D263N", "D265N", "D266N", "D271N",
            "D274N", "D306N", "D311N", "D315N", "D325N", "D331N", "D332N", "D343N", "D346N", "D351N",
            "D356N", "D364N", "D365N", "D371N", "D411N", "D412N", "D413N", "D423N", "D431N", "D432N",
            "D445N", "D446N", "D452N", "D454N", "D455N", "D462N", "D464N", "D465N", "D466N", "D503N",
            "D506N", "D516N", "D523N", "D526N", "D532N", "D546N", "D565N", "D606N", "D612N", "D624N",
            "D627N", "D631N", "D632N", "D645N", "D654N", "D662N", "D664N", "D703N", "D712N", "D723N",
            "D731N", "D732N", "D734N", "D743N", "D754N",
            "D023I", "D025I", "D026I", "D031I", "D032I", "D036I", "D043I", "D047I", "D051I", "D053I",
            "D054I", "D065I", "D071I", "D072I", "D073I", "D074I", "D114I", "D115I", "D116I", "D122I",
            "D125I", "D131I", "D132I", "D134I", "D143I", "D145I", "D152I", "D155I", "D156I", "D162I",
            "D165I", "D172I", "D174I", "D205I", "D212I", "D223I", "D225I", "D226I", "D243I", "D244I",
            "D245I", "D246I", "D251I", "D252I", "D255I", "D261I", "D263I", "D265I", "D266I", "D271I",
            "D274I", "D306I", "D311I", "D315I", "D325I", "D331I", "D332I", "D343I", "D346I", "D351I",
            "D356I", "D364I", "D365I", "D371I", "D411I", "D412I", "D413I", "D423I", "D431I", "D432I",
            "D445I", "D446I", "D452I", "D454I", "D455I", "D462I", "D464I", "D465I", "D466I", "D503I",
            "D506I", "D516I", "D523I", "D526I", "D532I", "D546I", "D565I", "D606I", "D612I", "D624I",
            "D627I", "D631I", "D632I", "D645I", "D654I", "D662I", "D664I", "D703I", "D712I", "D723I",
            "D731I", "D732I", "D734I", "D743I", "D754I"});
            this.Col_TxCTS.MaxInputLength = 5;
            this.Col_TxCTS.Name = "Col_TxCTS";
            this.Col_TxCTS.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_TxCTS.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Col_TxCTS.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_Power
            // 
            this.Col_Power.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_Power.DisplayMember = "Text";
            this.Col_Power.DropDownHeight = 106;
            this.Col_Power.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Col_Power.DropDownWidth = 121;
            this.Col_Power.FillWeight = 14F;
            this.Col_Power.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.Col_Power, "Col_Power");
            this.Col_Power.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Col_Power.IntegralHeight = false;
            this.Col_Power.ItemHeight = 20;
            this.Col_Power.Items.AddRange(new object[] {
            "高功率",
            "低功率"});
            this.Col_Power.Name = "Col_Power";
            this.Col_Power.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_Power.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Col_Power.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_BandWide
            // 
            this.Col_BandWide.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_BandWide.DisplayMember = "Text";
            this.Col_BandWide.DropDownHeight = 106;
            this.Col_BandWide.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Col_BandWide.DropDownWidth = 121;
            this.Col_BandWide.FillWeight = 12F;
            this.Col_BandWide.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.Col_BandWide, "Col_BandWide");
            this.Col_BandWide.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Col_BandWide.IntegralHeight = false;
            this.Col_BandWide.ItemHeight = 20;
            this.Col_BandWide.Items.AddRange(new object[] {
            "窄带",
            "宽带"});
            this.Col_BandWide.Name = "Col_BandWide";
            this.Col_BandWide.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_BandWide.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Col_BandWide.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_ScanAdd
            // 
            this.Col_ScanAdd.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_ScanAdd.DropDownHeight = 106;
            this.Col_ScanAdd.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Col_ScanAdd.DropDownWidth = 121;
            this.Col_ScanAdd.FillWeight = 14F;
            this.Col_ScanAdd.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.Col_ScanAdd, "Col_ScanAdd");
            this.Col_ScanAdd.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Col_ScanAdd.IntegralHeight = false;
            this.Col_ScanAdd.ItemHeight = 20;
            this.Col_ScanAdd.Items.AddRange(new object[] {
            "关",
            "开"});
            this.Col_ScanAdd.Name = "Col_ScanAdd";
            this.Col_ScanAdd.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_ScanAdd.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Col_ScanAdd.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_AutoScan
            // 
            this.Col_AutoScan.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_AutoScan.DropDownHeight = 106;
            this.Col_AutoScan.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Col_AutoScan.DropDownWidth = 121;
            this.Col_AutoScan.FillWeight = 14F;
            this.Col_AutoScan.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.Col_AutoScan, "Col_AutoScan");
            this.Col_AutoScan.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Col_AutoScan.IntegralHeight = false;
            this.Col_AutoScan.ItemHeight = 20;
            this.Col_AutoScan.Items.AddRange(new object[] {
            "关",
            "开"});
            this.Col_AutoScan.Name = "Col_AutoScan";
            this.Col_AutoScan.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_AutoScan.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Col_AutoScan.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_Signal
            // 
            this.Col_Signal.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_Signal.DisplayMember = "Text";
            this.Col_Signal.DropDownHeight = 106;
            this.Col_Signal.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Col_Signal.DropDownWidth = 121;
            this.Col_Signal.FillWeight = 14F;
            this.Col_Signal.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.Col_Signal, "Col_Signal");
            this.Col_Signal.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Col_Signal.IntegralHeight = false;
            this.Col_Signal.ItemHeight = 20;
            this.Col_Signal.Items.AddRange(new object[] {
            "无",
            "DTMF"});
            this.Col_Signal.Name = "Col_Signal";
            this.Col_Signal.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_Signal.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Col_Signal.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_PTTID
            // 
            this.Col_PTTID.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_PTTID.DisplayMember = "Text";
            this.Col_PTTID.DropDownHeight = 106;
            this.Col_PTTID.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Col_PTTID.DropDownWidth = 121;
            this.Col_PTTID.FillWeight = 14F;
            this.Col_PTTID.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.Col_PTTID, "Col_PTTID");
            this.Col_PTTID.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Col_PTTID.IntegralHeight = false;
            this.Col_PTTID.ItemHeight = 20;
            this.Col_PTTID.Items.AddRange(new object[] {
            "无",
            "开始发射",
            "结束发射",
            "两者"});
            this.Col_PTTID.Name = "Col_PTTID";
            this.Col_PTTID.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_PTTID.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Col_PTTID.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_Cepstrum
            // 
            this.Col_Cepstrum.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_Cepstrum.DropDownHeight = 106;
            this.Col_Cepstrum.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Col_Cepstrum.DropDownWidth = 121;
            this.Col_Cepstrum.FillWeight = 14F;
            this.Col_Cepstrum.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.Col_Cepstrum, "Col_Cepstrum");
            this.Col_Cepstrum.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Col_Cepstrum.IntegralHeight = false;
            this.Col_Cepstrum.ItemHeight = 20;
            this.Col_Cepstrum.Items.AddRange(new object[] {
            "禁止",
            "允许"});
            this.Col_Cepstrum.Name = "Col_Cepstrum";
            this.Col_Cepstrum.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_Cepstrum.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Col_Cepstrum.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_EscapeNet
            // 
            this.Col_EscapeNet.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_EscapeNet.DropDownHeight = 106;
            this.Col_EscapeNet.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Col_EscapeNet.DropDownWidth = 121;
            this.Col_EscapeNet.FillWeight = 14F;
            this.Col_EscapeNet.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.Col_EscapeNet, "Col_EscapeNet");
            this.Col_EscapeNet.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Col_EscapeNet.IntegralHeight = false;
            this.Col_EscapeNet.ItemHeight = 20;
            this.Col_EscapeNet.Items.AddRange(new object[] {
            "禁止",
            "允许"});
            this.Col_EscapeNet.Name = "Col_EscapeNet";
            this.Col_EscapeNet.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_EscapeNet.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Col_EscapeNet.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_BusyLock
            // 
            this.Col_BusyLock.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_BusyLock.DropDownHeight = 106;
            this.Col_BusyLock.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Col_BusyLock.DropDownWidth = 121;
            this.Col_BusyLock.FillWeight = 14F;
            this.Col_BusyLock.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.Col_BusyLock, "Col_BusyLock");
            this.Col_BusyLock.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Col_BusyLock.IntegralHeight = false;
            this.Col_BusyLock.ItemHeight = 20;
            this.Col_BusyLock.Items.AddRange(new object[] {
            "关",
            "载波",
            "哑音频"});
            this.Col_BusyLock.Name = "Col_BusyLock";
            this.Col_BusyLock.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_BusyLock.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Col_BusyLock.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_SQMode
            // 
            this.Col_SQMode.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_SQMode.DropDownHeight = 106;
            this.Col_SQMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Col_SQMode.DropDownWidth = 121;
            this.Col_SQMode.FillWeight = 14F;
            this.Col_SQMode.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.Col_SQMode, "Col_SQMode");
            this.Col_SQMode.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Col_SQMode.IntegralHeight = false;
            this.Col_SQMode.ItemHeight = 20;
            this.Col_SQMode.Items.AddRange(new object[] {
            "无",
            "QT/DQT",
            "信令",
            "QT/DQT或信令",
            "QT/DQT与信令"});
            this.Col_SQMode.Name = "Col_SQMode";
            this.Col_SQMode.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_SQMode.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Col_SQMode.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_Compand
            // 
            this.Col_Compand.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_Compand.DropDownHeight = 106;
            this.Col_Compand.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Col_Compand.DropDownWidth = 121;
            this.Col_Compand.FillWeight = 16F;
            this.Col_Compand.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.Col_Compand, "Col_Compand");
            this.Col_Compand.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Col_Compand.IntegralHeight = false;
            this.Col_Compand.ItemHeight = 20;
            this.Col_Compand.Items.AddRange(new object[] {
            "关",
            "开"});
            this.Col_Compand.Name = "Col_Compand";
            this.Col_Compand.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_Compand.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Col_Compand.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_Scram
            // 
            this.Col_Scram.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_Scram.DropDownHeight = 106;
            this.Col_Scram.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Col_Scram.DropDownWidth = 121;
            this.Col_Scram.FillWeight = 14F;
            this.Col_Scram.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.Col_Scram, "Col_Scram");
            this.Col_Scram.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Col_Scram.IntegralHeight = false;
            this.Col_Scram.ItemHeight = 20;
            this.Col_Scram.Items.AddRange(new object[] {
            "关",
            "开"});
            this.Col_Scram.Name = "Col_Scram";
            this.Col_Scram.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_Scram.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Col_Scram.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_AutoCall
            // 
            this.Col_AutoCall.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_AutoCall.DropDownHeight = 106;
            this.Col_AutoCall.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Col_AutoCall.DropDownWidth = 121;
            this.Col_AutoCall.FillWeight = 14F;
            this.Col_AutoCall.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.Col_AutoCall, "Col_AutoCall");
            this.Col_AutoCall.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Col_AutoCall.IntegralHeight = false;
            this.Col_AutoCall.ItemHeight = 20;
            this.Col_AutoCall.Items.AddRange(new object[] {
            "1",
            "2",
            "3",
            "4",
            "5",
            "6",
            "7",
            "8"});
            this.Col_AutoCall.Name = "Col_AutoCall";
            this.Col_AutoCall.Resizable = System.Windows.Forms.DataGridViewTriState.False;
            this.Col_AutoCall.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Col_AutoCall.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_JmpFreq
            // 
            this.Col_JmpFreq.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            dataGridViewCellStyle5.Alignment = System.Windows.Forms.DataGridViewContentAlignment.MiddleCenter;
            this.Col_JmpFreq.DefaultCellStyle = dataGridViewCellStyle5;
            this.Col_JmpFreq.DropDownHeight = 106;
            this.Col_JmpFreq.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.Col_JmpFreq.DropDownWidth = 121;
            this.Col_JmpFreq.FillWeight = 14F;
            this.Col_JmpFreq.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
            resources.ApplyResources(this.Col_JmpFreq, "Col_JmpFreq");
            this.Col_JmpFreq.ImeMode = System.Windows.Forms.ImeMode.NoControl;
            this.Col_JmpFreq.IntegralHeight = false;
            this.Col_JmpFreq.ItemHeight = 16;
            this.Col_JmpFreq.Items.AddRange(new object[] {
            "关",
            "开"});
            this.Col_JmpFreq.Name = "Col_JmpFreq";
            this.Col_JmpFreq.RightToLeft = System.Windows.Forms.RightToLeft.No;
            this.Col_JmpFreq.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Col_ChName
            // 
            this.Col_ChName.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.Col_ChName.FillWeight = 14F;
            resources.ApplyResources(this.Col_ChName, "Col_ChName");
            this.Col_ChName.Name = "Col_ChName";
            this.Col_ChName.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // FormChannelInfo
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.dGV);
            this.DoubleBuffered = true;
            this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedDialog;
            this.Name = "FormChannelInfo";
            this.FormClosing += new System.Windows.Forms.FormClosingEventHandler(this.FormChannelInfo_FormClosing);
            this.Load += new System.EventHandler(this.FormChannelInfo_Load);
            this.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.FormChannelInfo_KeyPress);
            this.Resize += new System.EventHandler(this.FormChannelInfo_Resize);
            ((System.ComponentModel.ISupportInitialize)(this.dGV)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        public DevComponents.DotNetBar.Controls.DataGridViewX dGV;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_CH;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_RxFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_TxFreq;
        private DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn Col_RxCTS;
        private DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn Col_TxCTS;
        private DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn Col_Power;
        private DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn Col_BandWide;
        private DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn Col_ScanAdd;
        private DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn Col_AutoScan;
        private DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn Col_Signal;
        private DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn Col_PTTID;
        private DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn Col_Cepstrum;
        private DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn Col_EscapeNet;
        private DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn Col_BusyLock;
        private DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn Col_SQMode;
        private DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn Col_Compand;
        private DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn Col_Scram;
        private DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn Col_AutoCall;
        private DevComponents.DotNetBar.Controls.DataGridViewComboBoxExColumn Col_JmpFreq;
        private System.Windows.Forms.DataGridViewTextBoxColumn Col_ChName;
    }
}
