namespace DISPLAY_CPS
{
    partial class FormFrequencyModel
    {
        private System.ComponentModel.IContainer components = null;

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
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(FormFrequencyModel));
            this.label1 = new System.Windows.Forms.Label();
            this.label2 = new System.Windows.Forms.Label();
            this.label4 = new System.Windows.Forms.Label();
            this.label5 = new System.Windows.Forms.Label();
            this.label8 = new System.Windows.Forms.Label();
            this.label9 = new System.Windows.Forms.Label();
            this.label11 = new System.Windows.Forms.Label();
            this.label12 = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.label14 = new System.Windows.Forms.Label();
            this.tB_RxFreq = new System.Windows.Forms.TextBox();
            this.tB_TxFreq = new System.Windows.Forms.TextBox();
            this.cbB_RxPDCode = new System.Windows.Forms.ComboBox();
            this.cbB_TxPDCode = new System.Windows.Forms.ComboBox();
            this.cbB_BCLO = new System.Windows.Forms.ComboBox();
            this.cbB_PTTID = new System.Windows.Forms.ComboBox();
            this.cbB_Shift = new System.Windows.Forms.ComboBox();
            this.cbB_TxPower = new System.Windows.Forms.ComboBox();
            this.cbB_Bandwidth = new System.Windows.Forms.ComboBox();
            this.tB_ShiftFreq = new System.Windows.Forms.TextBox();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.cB_Reverse = new System.Windows.Forms.CheckBox();
            this.cB_Compandor = new System.Windows.Forms.CheckBox();
            this.cB_Scramble = new System.Windows.Forms.CheckBox();
            this.cB_FreqHop = new System.Windows.Forms.CheckBox();
            this.cbB_SCANAdd = new System.Windows.Forms.ComboBox();
            this.label15 = new System.Windows.Forms.Label();
            this.cB_ScanAdd = new System.Windows.Forms.CheckBox();
            this.btn_OK = new System.Windows.Forms.Button();
            this.btn_Cancel = new System.Windows.Forms.Button();
            this.groupBox1.SuspendLayout();
            this.groupBox2.SuspendLayout();
            this.SuspendLayout();
            // 
            // label1
            // 
            resources.ApplyResources(this.label1, "label1");
            this.label1.Name = "label1";
            // 
            // label2
            // 
            resources.ApplyResources(this.label2, "label2");
            this.label2.Name = "label2";
            // 
            // label4
            // 
            resources.ApplyResources(this.label4, "label4");
            this.label4.Name = "label4";
            // 
            // label5
            // 
            resources.ApplyResources(this.label5, "label5");
            this.label5.Name = "label5";
            // 
            // label8
            // 
            resources.ApplyResources(this.label8, "label8");
            this.label8.Name = "label8";
            // 
            // label9
            // 
            resources.ApplyResources(this.label9, "label9");
            this.label9.Name = "label9";
            // 
            // label11
            // 
            resources.ApplyResources(this.label11, "label11");
            this.label11.Name = "label11";
            // 
            // label12
            // 
            resources.ApplyResources(this.label12, "label12");
            this.label12.Name = "label12";
            // 
            // label13
            // 
            resources.ApplyResources(this.label13, "label13");
            this.label13.Name = "label13";
            // 
            // label14
            // 
            resources.ApplyResources(this.label14, "label14");
            this.label14.Name = "label14";
            // 
            // tB_RxFreq
            // 
            resources.ApplyResources(this.tB_RxFreq, "tB_RxFreq");
            this.tB_RxFreq.Name = "tB_RxFreq";
            this.tB_RxFreq.TextChanged += new System.EventHandler(this.tB_RxFreq_TextChanged);
            this.tB_RxFreq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tB_RxFreq_KeyDown);
            this.tB_RxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_RxFreq_KeyPress);
            this.tB_RxFreq.Leave += new System.EventHandler(this.tB_RxFreq_Leave);
            // 
            // tB_TxFreq
            // 
            this.tB_TxFreq.BackColor = System.Drawing.SystemColors.Window;
            resources.ApplyResources(this.tB_TxFreq, "tB_TxFreq");
            this.tB_TxFreq.Name = "tB_TxFreq";
            this.tB_TxFreq.ReadOnly = true;
            this.tB_TxFreq.TextChanged += new System.EventHandler(this.tB_TxFreq_TextChanged);
            this.tB_TxFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_TxFreq_KeyPress);
            this.tB_TxFreq.Leave += new System.EventHandler(this.tB_TxFreq_Leave);
            // 
            // cbB_RxPDCode
            // 
            this.cbB_RxPDCode.FormattingEnabled = true;
            this.cbB_RxPDCode.Items.AddRange(new object[] {
            resources.GetString("cbB_RxPDCode.Items"),
            resources.GetString("cbB_RxPDCode.Items1"),
            resources.GetString("cbB_RxPDCode.Items2"),
            resources.GetString("cbB_RxPDCode.Items3"),
            resources.GetString("cbB_RxPDCode.Items4"),
            resources.GetString("cbB_RxPDCode.Items5"),
            resources.GetString("cbB_RxPDCode.Items6"),
            resources.GetString("cbB_RxPDCode.Items7"),
            resources.GetString("cbB_RxPDCode.Items8"),
            resources.GetString("cbB_RxPDCode.Items9"),
            resources.GetString("cbB_RxPDCode.Items10"),
            resources.GetString("cbB_RxPDCode.Items11"),
            resources.GetString("cbB_RxPDCode.Items12"),
            resources.GetString("cbB_RxPDCode.Items13"),
            resources.GetString("cbB_RxPDCode.Items14"),
            resources.GetString("cbB_RxPDCode.Items15"),
            resources.GetString("cbB_RxPDCode.Items16"),
            resources.GetString("cbB_RxPDCode.Items17"),
            resources.GetString("cbB_RxPDCode.Items18"),
            resources.GetString("cbB_RxPDCode.Items19"),
            resources.GetString("cbB_RxPDCode.Items20"),
            resources.GetString("cbB_RxPDCode.Items21"),
            resources.GetString("cbB_RxPDCode.Items22"),
            resources.GetString("cbB_RxPDCode.Items23"),
            resources.GetString("cbB_RxPDCode.Items24"),
            resources.GetString("cbB_RxPDCode.Items25"),
            resources.GetString("cbB_RxPDCode.Items26"),
            resources.GetString("cbB_RxPDCode.Items27"),
            resources.GetString("cbB_RxPDCode.Items28"),
            resources.GetString("cbB_RxPDCode.Items29"),
            resources.GetString("cbB_RxPDCode.Items30"),
            resources.GetString("cbB_RxPDCode.Items31"),
            resources.GetString("cbB_RxPDCode.Items32"),
            resources.GetString("cbB_RxPDCode.Items33"),
            resources.GetString("cbB_RxPDCode.Items34"),
            resources.GetString("cbB_RxPDCode.Items35"),
            resources.GetString("cbB_RxPDCode.Items36"),
            resources.GetString("cbB_RxPDCode.Items37"),
            resources.GetString("cbB_RxPDCode.Items38"),
            resources.GetString("cbB_RxPDCode.Items39"),
            resources.GetString("cbB_RxPDCode.Items40"),
            resources.GetString("cbB_RxPDCode.Items41"),
            resources.GetString("cbB_RxPDCode.Items42"),
            resources.GetString("cbB_RxPDCode.Items43"),
            resources.GetString("cbB_RxPDCode.Items44"),
            resources.GetString("cbB_RxPDCode.Items45"),
            resources.GetString("cbB_RxPDCode.Items46"),
            resources.GetString("cbB_RxPDCode.Items47"),
            resources.GetString("cbB_RxPDCode.Items48"),
            resources.GetString("cbB_RxPDCode.Items49"),
            resources.GetString("cbB_RxPDCode.Items50"),
            resources.GetString("cbB_RxPDCode.Items51"),
            resources.GetString("cbB_RxPDCode.Items52"),
            resources.GetString("cbB_RxPDCode.Items53"),
            resources.GetString("cbB_RxPDCode.Items54"),
            resources.GetString("cbB_RxPDCode.Items55"),
            resources.GetString("cbB_RxPDCode.Items56"),
            resources.GetString("cbB_RxPDCode.Items57"),
            resources.GetString("cbB_RxPDCode.Items58"),
            resources.GetString("cbB_RxPDCode.Items59"),
            resources.GetString("cbB_RxPDCode.Items60"),
            resources.GetString("cbB_RxPDCode.Items61"),
            resources.GetString("cbB_RxPDCode.Items62"),
            resources.GetString("cbB_RxPDCode.Items63"),
            resources.GetString("cbB_RxPDCode.Items64"),
            resources.GetString("cbB_RxPDCode.Items65"),
            resources.GetString("cbB_RxPDCode.Items66"),
            resources.GetString("cbB_RxPDCode.Items67"),
            resources.GetString("cbB_RxPDCode.Items68"),
            resources.GetString("cbB_RxPDCode.Items69"),
            resources.GetString("cbB_RxPDCode.Items70"),
            resources.GetString("cbB_RxPDCode.Items71"),
            resources.GetString("cbB_RxPDCode.Items72"),
            resources.GetString("cbB_RxPDCode.Items73"),
            resources.GetString("cbB_RxPDCode.Items74"),
            resources.GetString("cbB_RxPDCode.Items75"),
            resources.GetString("cbB_RxPDCode.Items76"),
            resources.GetString("cbB_RxPDCode.Items77"),
            resources.GetString("cbB_RxPDCode.Items78"),
            resources.GetString("cbB_RxPDCode.Items79"),
            resources.GetString("cbB_RxPDCode.Items80"),
            resources.GetString("cbB_RxPDCode.Items81"),
            resources.GetString("cbB_RxPDCode.Items82"),
            resources.GetString("cbB_RxPDCode.Items83"),
            resources.GetString("cbB_RxPDCode.Items84"),
            resources.GetString("cbB_RxPDCode.Items85"),
            resources.GetString("cbB_RxPDCode.Items86"),
            resources.GetString("cbB_RxPDCode.Items87"),
            resources.GetString("cbB_RxPDCode.Items88"),
            resources.GetString("cbB_RxPDCode.Items89"),
            resources.GetString("cbB_RxPDCode.Items90"),
            resources.GetString("cbB_RxPDCode.Items91"),
            resources.GetString("cbB_RxPDCode.Items92"),
            resources.GetString("cbB_RxPDCode.Items93"),
            resources.GetString("cbB_RxPDCode.Items94"),
            resources.GetString("cbB_RxPDCode.Items95"),
            resources.GetString("cbB_RxPDCode.Items96"),
            resources.GetString("cbB_RxPDCode.Items97"),
            resources.GetString("cbB_RxPDCode.Items98"),
            resources.GetString("cbB_RxPDCode.Items99"),
            resources.GetString("cbB_RxPDCode.Items100"),
            resources.GetString("cbB_RxPDCode.Items101"),
            resources.GetString("cbB_RxPDCode.Items102"),
            resources.GetString("cbB_RxPDCode.Items103"),
            resources.GetString("cbB_RxPDCode.Items104"),
            resources.GetString("cbB_RxPDCode.Items105"),
            resources.GetString("cbB_RxPDCode.Items106"),
            resources.GetString("cbB_RxPDCode.Items107"),
            resources.GetString("cbB_RxPDCode.Items108"),
            resources.GetString("cbB_RxPDCode.Items109"),
            resources.GetString("cbB_RxPDCode.Items110"),
            resources.GetString("cbB_RxPDCode.Items111"),
            resources.GetString("cbB_RxPDCode.Items112"),
            resources.GetString("cbB_RxPDCode.Items113"),
            resources.GetString("cbB_RxPDCode.Items114"),
            resources.GetString("cbB_RxPDCode.Items115"),
            resources.GetString("cbB_RxPDCode.Items116"),
            resources.GetString("cbB_RxPDCode.Items117"),
            resources.GetString("cbB_RxPDCode.Items118"),
            resources.GetString("cbB_RxPDCode.Items119"),
            resources.GetString("cbB_RxPDCode.Items120"),
            resources.GetString("cbB_RxPDCode.Items121"),
            resources.GetString("cbB_RxPDCode.Items122"),
            resources.GetString("cbB_RxPDCode.Items123"),
            resources.GetString("cbB_RxPDCode.Items124"),
            resources.GetString("cbB_RxPDCode.Items125"),
            resources.GetString("cbB_RxPDCode.Items126"),
            resources.GetString("cbB_RxPDCode.Items127"),
            resources.GetString("cbB_RxPDCode.Items128"),
            resources.GetString("cbB_RxPDCode.Items129"),
            resources.GetString("cbB_RxPDCode.Items130"),
            resources.GetString("cbB_RxPDCode.Items131"),
            resources.GetString("cbB_RxPDCode.Items132"),
            resources.GetString("cbB_RxPDCode.Items133"),
            resources.GetString("cbB_RxPDCode.Items134"),
            resources.GetString("cbB_RxPDCode.Items135"),
            resources.GetString("cbB_RxPDCode.Items136"),
            resources.GetString("cbB_RxPDCode.Items137"),
            resources.GetString("cbB_RxPDCode.Items138"),
            resources.GetString("cbB_RxPDCode.Items139"),
            resources.GetString("cbB_RxPDCode.Items140"),
            resources.GetString("cbB_RxPDCode.Items141"),
            resources.GetString("cbB_RxPDCode.Items142"),
            resources.GetString("cbB_RxPDCode.Items143"),
            resources.GetString("cbB_RxPDCode.Items144"),
            resources.GetString("cbB_RxPDCode.Items145"),
            resources.GetString("cbB_RxPDCode.Items146"),
            resources.GetString("cbB_RxPDCode.Items147"),
            resources.GetString("cbB_RxPDCode.Items148"),
            resources.GetString("cbB_RxPDCode.Items149"),
            resources.GetString("cbB_RxPDCode.Items150"),
            resources.GetString("cbB_RxPDCode.Items151"),
            resources.GetString("cbB_RxPDCode.Items152"),
            resources.GetString("cbB_RxPDCode.Items153"),
            resources.GetString("cbB_RxPDCode.Items154"),
            resources.GetString("cbB_RxPDCode.Items155"),
            resources.GetString("cbB_RxPDCode.Items156"),
            resources.GetString("cbB_RxPDCode.Items157"),
            resources.GetString("cbB_RxPDCode.Items158"),
            resources.GetString("cbB_RxPDCode.Items159"),
            resources.GetString("cbB_RxPDCode.Items160"),
            resources.GetString("cbB_RxPDCode.Items161"),
            resources.GetString("cbB_RxPDCode.Items162"),
            resources.GetString("cbB_RxPDCode.Items163"),
            resources.GetString("cbB_RxPDCode.Items164"),
            resources.GetString("cbB_RxPDCode.Items165"),
            resources.GetString("cbB_RxPDCode.Items166"),
            resources.GetString("cbB_RxPDCode.Items167"),
            resources.GetString("cbB_RxPDCode.Items168"),
            resources.GetString("cbB_RxPDCode.Items169"),
            resources.GetString("cbB_RxPDCode.Items170"),
            resources.GetString("cbB_RxPDCode.Items171"),
            resources.GetString("cbB_RxPDCode.Items172"),
            resources.GetString("cbB_RxPDCode.Items173"),
            resources.GetString("cbB_RxPDCode.Items174"),
            resources.GetString("cbB_RxPDCode.Items175"),
            resources.GetString("cbB_RxPDCode.Items176"),
            resources.GetString("cbB_RxPDCode.Items177"),
            resources.GetString("cbB_RxPDCode.Items178"),
            resources.GetString("cbB_RxPDCode.Items179"),
            resources.GetString("cbB_RxPDCode.Items180"),
            resources.GetString("cbB_RxPDCode.Items181"),
            resources.GetString("cbB_RxPDCode.Items182"),
            resources.GetString("cbB_RxPDCode.Items183"),
            resources.GetString("cbB_RxPDCode.Items184"),
            resources.GetString("cbB_RxPDCode.Items185"),
            resources.GetString("cbB_RxPDCode.Items186"),
            resources.GetString("cbB_RxPDCode.Items187"),
            resources.GetString("cbB_RxPDCode.Items188"),
            resources.GetString("cbB_RxPDCode.Items189"),
            resources.GetString("cbB_RxPDCode.Items190"),
            resources.GetString("cbB_RxPDCode.Items191"),
            resources.GetString("cbB_RxPDCode.Items192"),
            resources.GetString("cbB_RxPDCode.Items193"),
            resources.GetString("cbB_RxPDCode.Items194"),
            resources.GetString("cbB_RxPDCode.Items195"),
            resources.GetString("cbB_RxPDCode.Items196"),
            resources.GetString("cbB_RxPDCode.Items197"),
            resources.GetString("cbB_RxPDCode.Items198"),
            resources.GetString("cbB_RxPDCode.Items199"),
            resources.GetString("cbB_RxPDCode.Items200"),
            resources.GetString("cbB_RxPDCode.Items201"),
            resources.GetString("cbB_RxPDCode.Items202"),
            resources.GetString("cbB_RxPDCode.Items203"),
            resources.GetString("cbB_RxPDCode.Items204"),
            resources.GetString("cbB_RxPDCode.Items205"),
            resources.GetString("cbB_RxPDCode.Items206"),
            resources.GetString("cbB_RxPDCode.Items207"),
            resources.GetString("cbB_RxPDCode.Items208"),
            resources.GetString("cbB_RxPDCode.Items209"),
            resources.GetString("cbB_RxPDCode.Items210"),
            resources.GetString("cbB_RxPDCode.Items211"),
            resources.GetString("cbB_RxPDCode.Items212"),
            resources.GetString("cbB_RxPDCode.Items213"),
            resources.GetString("cbB_RxPDCode.Items214"),
            resources.GetString("cbB_RxPDCode.Items215"),
            resources.GetString("cbB_RxPDCode.Items216"),
            resources.GetString("cbB_RxPDCode.Items217"),
            resources.GetString("cbB_RxPDCode.Items218"),
            resources.GetString("cbB_RxPDCode.Items219"),
            resources.GetString("cbB_RxPDCode.Items220"),
            resources.GetString("cbB_RxPDCode.Items221"),
            resources.GetString("cbB_RxPDCode.Items222"),
            resources.GetString("cbB_RxPDCode.Items223"),
            resources.GetString("cbB_RxPDCode.Items224"),
            resources.GetString("cbB_RxPDCode.Items225"),
            resources.GetString("cbB_RxPDCode.Items226"),
            resources.GetString("cbB_RxPDCode.Items227"),
            resources.GetString("cbB_RxPDCode.Items228"),
            resources.GetString("cbB_RxPDCode.Items229"),
            resources.GetString("cbB_RxPDCode.Items230"),
            resources.GetString("cbB_RxPDCode.Items231"),
            resources.GetString("cbB_RxPDCode.Items232"),
            resources.GetString("cbB_RxPDCode.Items233"),
            resources.GetString("cbB_RxPDCode.Items234"),
            resources.GetString("cbB_RxPDCode.Items235"),
            resources.GetString("cbB_RxPDCode.Items236"),
            resources.GetString("cbB_RxPDCode.Items237"),
            resources.GetString("cbB_RxPDCode.Items238"),
            resources.GetString("cbB_RxPDCode.Items239"),
            resources.GetString("cbB_RxPDCode.Items240"),
            resources.GetString("cbB_RxPDCode.Items241"),
            resources.GetString("cbB_RxPDCode.Items242"),
            resources.GetString("cbB_RxPDCode.Items243"),
            resources.GetString("cbB_RxPDCode.Items244"),
            resources.GetString("cbB_RxPDCode.Items245"),
            resources.GetString("cbB_RxPDCode.Items246"),
            resources.GetString("cbB_RxPDCode.Items247"),
            resources.GetString("cbB_RxPDCode.Items248"),
            resources.GetString("cbB_RxPDCode.Items249"),
            resources.GetString("cbB_RxPDCode.Items250"),
            resources.GetString("cbB_RxPDCode.Items251"),
            resources.GetString("cbB_RxPDCode.Items252"),
            resources.GetString("cbB_RxPDCode.Items253"),
            resources.GetString("cbB_RxPDCode.Items254"),
            resources.GetString("cbB_RxPDCode.Items255"),
            resources.GetString("cbB_RxPDCode.Items256"),
            resources.GetString("cbB_RxPDCode.Items257"),
            resources.GetString("cbB_RxPDCode.Items258"),
            resources.GetString("cbB_RxPDCode.Items259"),
            resources.GetString("cbB_RxPDCode.Items260")});
            resources.ApplyResources(this.cbB_RxPDCode, "cbB_RxPDCode");
            this.cbB_RxPDCode.Name = "cbB_RxPDCode";
            this.cbB_RxPDCode.SelectedIndexChanged += new System.EventHandler(this.cbB_RxPDCode_SelectedIndexChanged);
            this.cbB_RxPDCode.TextChanged += new System.EventHandler(this.cbB_RxPDCode_TextChanged);
            this.cbB_RxPDCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbB_RxPDCode_KeyPress);
            // 
            // cbB_TxPDCode
            // 
            this.cbB_TxPDCode.FormattingEnabled = true;
            this.cbB_TxPDCode.Items.AddRange(new object[] {
            resources.GetString("cbB_TxPDCode.Items"),
            resources.GetString("cbB_TxPDCode.Items1"),
            resources.GetString("cbB_TxPDCode.Items2"),
            resources.GetString("cbB_TxPDCode.Items3"),
            resources.GetString("cbB_TxPDCode.Items4"),
            resources.GetString("cbB_TxPDCode.Items5"),
            resources.GetString("cbB_TxPDCode.Items6"),
            resources.GetString("cbB_TxPDCode.Items7"),
            resources.GetString("cbB_TxPDCode.Items8"),
            resources.GetString("cbB_TxPDCode.Items9"),
            resources.GetString("cbB_TxPDCode.Items10"),
            resources.GetString("cbB_TxPDCode.Items11"),
            resources.GetString("cbB_TxPDCode.Items12"),
            resources.GetString("cbB_TxPDCode.Items13"),
            resources.GetString("cbB_TxPDCode.Items14"),
            resources.GetString("cbB_TxPDCode.Items15"),
            resources.GetString("cbB_TxPDCode.Items16"),
            resources.GetString("cbB_TxPDCode.Items17"),
            resources.GetString("cbB_TxPDCode.Items18"),
            resources.GetString("cbB_TxPDCode.Items19"),
            resources.GetString("cbB_TxPDCode.Items20"),
            resources.GetString("cbB_TxPDCode.Items21"),
            resources.GetString("cbB_TxPDCode.Items22"),
            resources.GetString("cbB_TxPDCode.Items23"),
            resources.GetString("cbB_TxPDCode.Items24"),
            resources.GetString("cbB_TxPDCode.Items25"),
            resources.GetString("cbB_TxPDCode.Items26"),
            resources.GetString("cbB_TxPDCode.Items27"),
            resources.GetString("cbB_TxPDCode.Items28"),
            resources.GetString("cbB_TxPDCode.Items29"),
            resources.GetString("cbB_TxPDCode.Items30"),
            resources.GetString("cbB_TxPDCode.Items31"),
            resources.GetString("cbB_TxPDCode.Items32"),
            resources.GetString("cbB_TxPDCode.Items33"),
            resources.GetString("cbB_TxPDCode.Items34"),
            resources.GetString("cbB_TxPDCode.Items35"),
            resources.GetString("cbB_TxPDCode.Items36"),
            resources.GetString("cbB_TxPDCode.Items37"),
            resources.GetString("cbB_TxPDCode.Items38"),
            resources.GetString("cbB_TxPDCode.Items39"),
            resources.GetString("cbB_TxPDCode.Items40"),
            resources.GetString("cbB_TxPDCode.Items41"),
            resources.GetString("cbB_TxPDCode.Items42"),
            resources.GetString("cbB_TxPDCode.Items43"),
            resources.GetString("cbB_TxPDCode.Items44"),
            resources.GetString("cbB_TxPDCode.Items45"),
            resources.GetString("cbB_TxPDCode.Items46"),
            resources.GetString("cbB_TxPDCode.Items47"),
            resources.GetString("cbB_TxPDCode.Items48"),
            resources.GetString("cbB_TxPDCode.Items49"),
            resources.GetString("cbB_TxPDCode.Items50"),
            resources.GetString("cbB_TxPDCode.Items51"),
            resources.GetString("cbB_TxPDCode.Items52"),
            resources.GetString("cbB_TxPDCode.Items53"),
            resources.GetString("cbB_TxPDCode.Items54"),
            resources.GetString("cbB_TxPDCode.Items55"),
            resources.GetString("cbB_TxPDCode.Items56"),
            resources.GetString("cbB_TxPDCode.Items57"),
            resources.GetString("cbB_TxPDCode.Items58"),
            resources.GetString("cbB_TxPDCode.Items59"),
            resources.GetString("cbB_TxPDCode.Items60"),
            resources.GetString("cbB_TxPDCode.Items61"),
            resources.GetString("cbB_TxPDCode.Items62"),
            resources.GetString("cbB_TxPDCode.Items63"),
            resources.GetString("cbB_TxPDCode.Items64"),
            resources.GetString("cbB_TxPDCode.Items65"),
            resources.GetString("cbB_TxPDCode.Items66"),
            resources.GetString("cbB_TxPDCode.Items67"),
            resources.GetString("cbB_TxPDCode.Items68"),
            resources.GetString("cbB_TxPDCode.Items69"),
            resources.GetString("cbB_TxPDCode.Items70"),
            resources.GetString("cbB_TxPDCode.Items71"),
            resources.GetString("cbB_TxPDCode.Items72"),
            resources.GetString("cbB_TxPDCode.Items73"),
            resources.GetString("cbB_TxPDCode.Items74"),
            resources.GetString("cbB_TxPDCode.Items75"),
            resources.GetString("cbB_TxPDCode.Items76"),
            resources.GetString("cbB_TxPDCode.Items77"),
            resources.GetString("cbB_TxPDCode.Items78"),
            resources.GetString("cbB_TxPDCode.Items79"),
            resources.GetString("cbB_TxPDCode.Items80"),
            resources.GetString("cbB_TxPDCode.Items81"),
            resources.GetString("cbB_TxPDCode.Items82"),
            resources.GetString("cbB_TxPDCode.Items83"),
            resources.GetString("cbB_TxPDCode.Items84"),
            resources.GetString("cbB_TxPDCode.Items85"),
            resources.GetString("cbB_TxPDCode.Items86"),
            resources.GetString("cbB_TxPDCode.Items87"),
            resources.GetString("cbB_TxPDCode.Items88"),
            resources.GetString("cbB_TxPDCode.Items89"),
            resources.GetString("cbB_TxPDCode.Items90"),
            resources.GetString("cbB_TxPDCode.Items91"),
            resources.GetString("cbB_TxPDCode.Items92"),
            resources.GetString("cbB_TxPDCode.Items93"),
            resources.GetString("cbB_TxPDCode.Items94"),
            resources.GetString("cbB_TxPDCode.Items95"),
            resources.GetString("cbB_TxPDCode.Items96"),
            resources.GetString("cbB_TxPDCode.Items97"),
            resources.GetString("cbB_TxPDCode.Items98"),
            resources.GetString("cbB_TxPDCode.Items99"),
            resources.GetString("cbB_TxPDCode.Items100"),
            resources.GetString("cbB_TxPDCode.Items101"),
            resources.GetString("cbB_TxPDCode.Items102"),
            resources.GetString("cbB_TxPDCode.Items103"),
            resources.GetString("cbB_TxPDCode.Items104"),
            resources.GetString("cbB_TxPDCode.Items105"),
            resources.GetString("cbB_TxPDCode.Items106"),
            resources.GetString("cbB_TxPDCode.Items107"),
            resources.GetString("cbB_TxPDCode.Items108"),
            resources.GetString("cbB_TxPDCode.Items109"),
            resources.GetString("cbB_TxPDCode.Items110"),
            resources.GetString("cbB_TxPDCode.Items111"),
            resources.GetString("cbB_TxPDCode.Items112"),
            resources.GetString("cbB_TxPDCode.Items113"),
            resources.GetString("cbB_TxPDCode.Items114"),
            resources.GetString("cbB_TxPDCode.Items115"),
            resources.GetString("cbB_TxPDCode.Items116"),
            resources.GetString("cbB_TxPDCode.Items117"),
            resources.GetString("cbB_TxPDCode.Items118"),
            resources.GetString("cbB_TxPDCode.Items119"),
            resources.GetString("cbB_TxPDCode.Items120"),
            resources.GetString("cbB_TxPDCode.Items121"),
            resources.GetString("cbB_TxPDCode.Items122"),
            resources.GetString("cbB_TxPDCode.Items123"),
            resources.GetString("cbB_TxPDCode.Items124"),
            resources.GetString("cbB_TxPDCode.Items125"),
            resources.GetString("cbB_TxPDCode.Items126"),
            resources.GetString("cbB_TxPDCode.Items127"),
            resources.GetString("cbB_TxPDCode.Items128"),
            resources.GetString("cbB_TxPDCode.Items129"),
            resources.GetString("cbB_TxPDCode.Items130"),
            resources.GetString("cbB_TxPDCode.Items131"),
            resources.GetString("cbB_TxPDCode.Items132"),
            resources.GetString("cbB_TxPDCode.Items133"),
            resources.GetString("cbB_TxPDCode.Items134"),
            resources.GetString("cbB_TxPDCode.Items135"),
            resources.GetString("cbB_TxPDCode.Items136"),
            resources.GetString("cbB_TxPDCode.Items137"),
            resources.GetString("cbB_TxPDCode.Items138"),
            resources.GetString("cbB_TxPDCode.Items139"),
            resources.GetString("cbB_TxPDCode.Items140"),
            resources.GetString("cbB_TxPDCode.Items141"),
            resources.GetString("cbB_TxPDCode.Items142"),
            resources.GetString("cbB_TxPDCode.Items143"),
            resources.GetString("cbB_TxPDCode.Items144"),
            resources.GetString("cbB_TxPDCode.Items145"),
            resources.GetString("cbB_TxPDCode.Items146"),
            resources.GetString("cbB_TxPDCode.Items147"),
            resources.GetString("cbB_TxPDCode.Items148"),
            resources.GetString("cbB_TxPDCode.Items149"),
            resources.GetString("cbB_TxPDCode.Items150"),
            resources.GetString("cbB_TxPDCode.Items151"),
            resources.GetString("cbB_TxPDCode.Items152"),
            resources.GetString("cbB_TxPDCode.Items153"),
            resources.GetString("cbB_TxPDCode.Items154"),
            resources.GetString("cbB_TxPDCode.Items155"),
            resources.GetString("cbB_TxPDCode.Items156"),
            resources.GetString("cbB_TxPDCode.Items157"),
            resources.GetString("cbB_TxPDCode.Items158"),
            resources.GetString("cbB_TxPDCode.Items159"),
            resources.GetString("cbB_TxPDCode.Items160"),
            resources.GetString("cbB_TxPDCode.Items161"),
            resources.GetString("cbB_TxPDCode.Items162"),
            resources.GetString("cbB_TxPDCode.Items163"),
            resources.GetString("cbB_TxPDCode.Items164"),
            resources.GetString("cbB_TxPDCode.Items165"),
            resources.GetString("cbB_TxPDCode.Items166"),
            resources.GetString("cbB_TxPDCode.Items167"),
            resources.GetString("cbB_TxPDCode.Items168"),
            resources.GetString("cbB_TxPDCode.Items169"),
            resources.GetString("cbB_TxPDCode.Items170"),
            resources.GetString("cbB_TxPDCode.Items171"),
            resources.GetString("cbB_TxPDCode.Items172"),
            resources.GetString("cbB_TxPDCode.Items173"),
            resources.GetString("cbB_TxPDCode.Items174"),
            resources.GetString("cbB_TxPDCode.Items175"),
            resources.GetString("cbB_TxPDCode.Items176"),
            resources.GetString("cbB_TxPDCode.Items177"),
            resources.GetString("cbB_TxPDCode.Items178"),
            resources.GetString("cbB_TxPDCode.Items179"),
            resources.GetString("cbB_TxPDCode.Items180"),
            resources.GetString("cbB_TxPDCode.Items181"),
            resources.GetString("cbB_TxPDCode.Items182"),
            resources.GetString("cbB_TxPDCode.Items183"),
            resources.GetString("cbB_TxPDCode.Items184"),
            resources.GetString("cbB_TxPDCode.Items185"),
            resources.GetString("cbB_TxPDCode.Items186"),
            resources.GetString("cbB_TxPDCode.Items187"),
            resources.GetString("cbB_TxPDCode.Items188"),
            resources.GetString("cbB_TxPDCode.Items189"),
            resources.GetString("cbB_TxPDCode.Items190"),
            resources.GetString("cbB_TxPDCode.Items191"),
            resources.GetString("cbB_TxPDCode.Items192"),
            resources.GetString("cbB_TxPDCode.Items193"),
            resources.GetString("cbB_TxPDCode.Items194"),
            resources.GetString("cbB_TxPDCode.Items195"),
            resources.GetString("cbB_TxPDCode.Items196"),
            resources.GetString("cbB_TxPDCode.Items197"),
            resources.GetString("cbB_TxPDCode.Items198"),
            resources.GetString("cbB_TxPDCode.Items199"),
            resources.GetString("cbB_TxPDCode.Items200"),
            resources.GetString("cbB_TxPDCode.Items201"),
            resources.GetString("cbB_TxPDCode.Items202"),
            resources.GetString("cbB_TxPDCode.Items203"),
            resources.GetString("cbB_TxPDCode.Items204"),
            resources.GetString("cbB_TxPDCode.Items205"),
            resources.GetString("cbB_TxPDCode.Items206"),
            resources.GetString("cbB_TxPDCode.Items207"),
            resources.GetString("cbB_TxPDCode.Items208"),
            resources.GetString("cbB_TxPDCode.Items209"),
            resources.GetString("cbB_TxPDCode.Items210"),
            resources.GetString("cbB_TxPDCode.Items211"),
            resources.GetString("cbB_TxPDCode.Items212"),
            resources.GetString("cbB_TxPDCode.Items213"),
            resources.GetString("cbB_TxPDCode.Items214"),
            resources.GetString("cbB_TxPDCode.Items215"),
            resources.GetString("cbB_TxPDCode.Items216"),
            resources.GetString("cbB_TxPDCode.Items217"),
            resources.GetString("cbB_TxPDCode.Items218"),
            resources.GetString("cbB_TxPDCode.Items219"),
            resources.GetString("cbB_TxPDCode.Items220"),
            resources.GetString("cbB_TxPDCode.Items221"),
            resources.GetString("cbB_TxPDCode.Items222"),
            resources.GetString("cbB_TxPDCode.Items223"),
            resources.GetString("cbB_TxPDCode.Items224"),
            resources.GetString("cbB_TxPDCode.Items225"),
            resources.GetString("cbB_TxPDCode.Items226"),
            resources.GetString("cbB_TxPDCode.Items227"),
            resources.GetString("cbB_TxPDCode.Items228"),
            resources.GetString("cbB_TxPDCode.Items229"),
            resources.GetString("cbB_TxPDCode.Items230"),
            resources.GetString("cbB_TxPDCode.Items231"),
            resources.GetString("cbB_TxPDCode.Items232"),
            resources.GetString("cbB_TxPDCode.Items233"),
            resources.GetString("cbB_TxPDCode.Items234"),
            resources.GetString("cbB_TxPDCode.Items235"),
            resources.GetString("cbB_TxPDCode.Items236"),
            resources.GetString("cbB_TxPDCode.Items237"),
            resources.GetString("cbB_TxPDCode.Items238"),
            resources.GetString("cbB_TxPDCode.Items239"),
            resources.GetString("cbB_TxPDCode.Items240"),
            resources.GetString("cbB_TxPDCode.Items241"),
            resources.GetString("cbB_TxPDCode.Items242"),
            resources.GetString("cbB_TxPDCode.Items243"),
            resources.GetString("cbB_TxPDCode.Items244"),
            resources.GetString("cbB_TxPDCode.Items245"),
            resources.GetString("cbB_TxPDCode.Items246"),
            resources.GetString("cbB_TxPDCode.Items247"),
            resources.GetString("cbB_TxPDCode.Items248"),
            resources.GetString("cbB_TxPDCode.Items249"),
            resources.GetString("cbB_TxPDCode.Items250"),
            resources.GetString("cbB_TxPDCode.Items251"),
            resources.GetString("cbB_TxPDCode.Items252"),
            resources.GetString("cbB_TxPDCode.Items253"),
            resources.GetString("cbB_TxPDCode.Items254"),
            resources.GetString("cbB_TxPDCode.Items255"),
            resources.GetString("cbB_TxPDCode.Items256"),
            resources.GetString("cbB_TxPDCode.Items257"),
            resources.GetString("cbB_TxPDCode.Items258"),
            resources.GetString("cbB_TxPDCode.Items259"),
            resources.GetString("cbB_TxPDCode.Items260")});
            resources.ApplyResources(this.cbB_TxPDCode, "cbB_TxPDCode");
            this.cbB_TxPDCode.Name = "cbB_TxPDCode";
            this.cbB_TxPDCode.SelectedIndexChanged += new System.EventHandler(this.cbB_TxPDCode_SelectedIndexChanged);
            this.cbB_TxPDCode.TextChanged += new System.EventHandler(this.cbB_TxPDCode_TextChanged);
            this.cbB_TxPDCode.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.cbB_TxPDCode_KeyPress);
            // 
            // cbB_BCLO
            // 
            this.cbB_BCLO.FormattingEnabled = true;
            this.cbB_BCLO.Items.AddRange(new object[] {
            resources.GetString("cbB_BCLO.Items"),
            resources.GetString("cbB_BCLO.Items1"),
            resources.GetString("cbB_BCLO.Items2")});
            resources.ApplyResources(this.cbB_BCLO, "cbB_BCLO");
            this.cbB_BCLO.Name = "cbB_BCLO";
            this.cbB_BCLO.SelectedIndexChanged += new System.EventHandler(this.cbB_BCLO_SelectedIndexChanged);
            // 
            // cbB_PTTID
            // 
            this.cbB_PTTID.FormattingEnabled = true;
            this.cbB_PTTID.Items.AddRange(new object[] {
            resources.GetString("cbB_PTTID.Items"),
            resources.GetString("cbB_PTTID.Items1"),
            resources.GetString("cbB_PTTID.Items2"),
            resources.GetString("cbB_PTTID.Items3")});
            resources.ApplyResources(this.cbB_PTTID, "cbB_PTTID");
            this.cbB_PTTID.Name = "cbB_PTTID";
            this.cbB_PTTID.SelectedIndexChanged += new System.EventHandler(this.cbB_PTTID_SelectedIndexChanged);
            // 
            // cbB_Shift
            // 
            this.cbB_Shift.FormattingEnabled = true;
            this.cbB_Shift.Items.AddRange(new object[] {
            resources.GetString("cbB_Shift.Items"),
            resources.GetString("cbB_Shift.Items1"),
            resources.GetString("cbB_Shift.Items2")});
            resources.ApplyResources(this.cbB_Shift, "cbB_Shift");
            this.cbB_Shift.Name = "cbB_Shift";
            this.cbB_Shift.SelectedIndexChanged += new System.EventHandler(this.cbB_Shift_SelectedIndexChanged);
            this.cbB_Shift.Leave += new System.EventHandler(this.cbB_Shift_Leave);
            // 
            // cbB_TxPower
            // 
            this.cbB_TxPower.FormattingEnabled = true;
            this.cbB_TxPower.Items.AddRange(new object[] {
            resources.GetString("cbB_TxPower.Items"),
            resources.GetString("cbB_TxPower.Items1")});
            resources.ApplyResources(this.cbB_TxPower, "cbB_TxPower");
            this.cbB_TxPower.Name = "cbB_TxPower";
            this.cbB_TxPower.SelectedIndexChanged += new System.EventHandler(this.cbB_TxPower_SelectedIndexChanged);
            // 
            // cbB_Bandwidth
            // 
            this.cbB_Bandwidth.FormattingEnabled = true;
            this.cbB_Bandwidth.Items.AddRange(new object[] {
            resources.GetString("cbB_Bandwidth.Items"),
            resources.GetString("cbB_Bandwidth.Items1")});
            resources.ApplyResources(this.cbB_Bandwidth, "cbB_Bandwidth");
            this.cbB_Bandwidth.Name = "cbB_Bandwidth";
            this.cbB_Bandwidth.SelectedIndexChanged += new System.EventHandler(this.cbB_Bandwidth_SelectedIndexChanged);
            // 
            // tB_ShiftFreq
            // 
            resources.ApplyResources(this.tB_ShiftFreq, "tB_ShiftFreq");
            this.tB_ShiftFreq.Name = "tB_ShiftFreq";
            this.tB_ShiftFreq.TextChanged += new System.EventHandler(this.tB_ShiftFreq_TextChanged);
            this.tB_ShiftFreq.KeyDown += new System.Windows.Forms.KeyEventHandler(this.tB_ShiftFreq_KeyDown);
            this.tB_ShiftFreq.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.tB_ShiftFreq_KeyPress);
            this.tB_ShiftFreq.Leave += new System.EventHandler(this.tB_ShiftFreq_Leave);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.tB_RxFreq);
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.label4);
            this.groupBox1.Controls.Add(this.label2);
            this.groupBox1.Controls.Add(this.cbB_RxPDCode);
            this.groupBox1.Controls.Add(this.label12);
            this.groupBox1.Controls.Add(this.cbB_BCLO);
            this.groupBox1.Controls.Add(this.cbB_Bandwidth);
            resources.ApplyResources(this.groupBox1, "groupBox1");
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.TabStop = false;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.tB_TxFreq);
            this.groupBox2.Controls.Add(this.label8);
            this.groupBox2.Controls.Add(this.label9);
            this.groupBox2.Controls.Add(this.label13);
            this.groupBox2.Controls.Add(this.label11);
            this.groupBox2.Controls.Add(this.cbB_TxPDCode);
            this.groupBox2.Controls.Add(this.cbB_TxPower);
            this.groupBox2.Controls.Add(this.cbB_PTTID);
            resources.ApplyResources(this.groupBox2, "groupBox2");
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.TabStop = false;
            // 
            // cB_Reverse
            // 
            resources.ApplyResources(this.cB_Reverse, "cB_Reverse");
            this.cB_Reverse.Name = "cB_Reverse";
            this.cB_Reverse.UseVisualStyleBackColor = true;
            this.cB_Reverse.CheckedChanged += new System.EventHandler(this.cB_Reverse_CheckedChanged);
            // 
            // cB_Compandor
            // 
            resources.ApplyResources(this.cB_Compandor, "cB_Compandor");
            this.cB_Compandor.Name = "cB_Compandor";
            this.cB_Compandor.UseVisualStyleBackColor = true;
            this.cB_Compandor.CheckedChanged += new System.EventHandler(this.cB_Compandor_CheckedChanged);
            // 
            // cB_Scramble
            // 
            resources.ApplyResources(this.cB_Scramble, "cB_Scramble");
            this.cB_Scramble.Name = "cB_Scramble";
            this.cB_Scramble.UseVisualStyleBackColor = true;
            this.cB_Scramble.CheckedChanged += new System.EventHandler(this.cB_Scramble_CheckedChanged);
            // 
            // cB_FreqHop
            // 
            resources.ApplyResources(this.cB_FreqHop, "cB_FreqHop");
            this.cB_FreqHop.Name = "cB_FreqHop";
            this.cB_FreqHop.UseVisualStyleBackColor = true;
            this.cB_FreqHop.CheckedChanged += new System.EventHandler(this.cB_FreqHop_CheckedChanged);
            // 
            // cbB_SCANAdd
            // 
            this.cbB_SCANAdd.FormattingEnabled = true;
            this.cbB_SCANAdd.Items.AddRange(new object[] {
            resources.GetString("cbB_SCANAdd.Items"),
            resources.GetString("cbB_SCANAdd.Items1")});
            resources.ApplyResources(this.cbB_SCANAdd, "cbB_SCANAdd");
            this.cbB_SCANAdd.Name = "cbB_SCANAdd";
            this.cbB_SCANAdd.SelectedIndexChanged += new System.EventHandler(this.cbB_SCANAdd_SelectedIndexChanged);
            // 
            // label15
            // 
            resources.ApplyResources(this.label15, "label15");
            this.label15.Name = "label15";
            // 
            // cB_ScanAdd
            // 
            resources.ApplyResources(this.cB_ScanAdd, "cB_ScanAdd");
            this.cB_ScanAdd.Name = "cB_ScanAdd";
            this.cB_ScanAdd.UseVisualStyleBackColor = true;
            this.cB_ScanAdd.CheckedChanged += new System.EventHandler(this.cB_ScanAdd_CheckedChanged);
            // 
            // btn_OK
            // 
            resources.ApplyResources(this.btn_OK, "btn_OK");
            this.btn_OK.Name = "btn_OK";
            this.btn_OK.Click += new System.EventHandler(this.btn_OK_Click);
            // 
            // btn_Cancel
            // 
            resources.ApplyResources(this.btn_Cancel, "btn_Cancel");
            this.btn_Cancel.Name = "btn_Cancel";
            this.btn_Cancel.Click += new System.EventHandler(this.btn_Cancel_Click);
            // 
            // FormFrequencyModel
            // 
            resources.ApplyResources(this, "$this");
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.Controls.Add(this.btn_OK);
            this.Controls.Add(this.btn_Cancel);
            this.Controls.Add(this.cB_ScanAdd);
            this.Controls.Add(this.cbB_SCANAdd);
            this.Controls.Add(this.label15);
            this.Controls.Add(this.cB_FreqHop);
            this.Controls.Add(this.cB_Scramble);
            this.Controls.Add(this.cB_Compandor);
            this.Controls.Add(this.cB_Reverse);
            this.Controls.Add(this.groupBox2);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.tB_ShiftFreq);
            this.Controls.Add(this.cbB_Shift);
            this.Controls.Add(this.label14);
            this.Controls.Add(this.label5);
            this.DoubleBuffered = true;
            this.Name = "FormFrequencyModel";
            this.Load += new System.EventHandler(this.FormFrequencyModel_Load);
            this.groupBox1.ResumeLayout(false);
            this.groupBox1.PerformLayout();
            this.groupBox2.ResumeLayout(false);
            this.groupBox2.PerformLayout();
            this.ResumeLayout(false);
            this.PerformLayout();

        }

        #endregion

        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.Label label14;
        private System.Windows.Forms.TextBox tB_RxFreq;
        private System.Windows.Forms.ComboBox cbB_RxPDCode;
        private System.Windows.Forms.ComboBox cbB_TxPDCode;
        private System.Windows.Forms.ComboBox cbB_BCLO;
        private System.Windows.Forms.ComboBox cbB_PTTID;
        private System.Windows.Forms.ComboBox cbB_Shift;
        private System.Windows.Forms.ComboBox cbB_TxPower;
        private System.Windows.Forms.ComboBox cbB_Bandwidth;
        private System.Windows.Forms.TextBox tB_ShiftFreq;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.CheckBox cB_Reverse;
        private System.Windows.Forms.CheckBox cB_Compandor;
        private System.Windows.Forms.CheckBox cB_Scramble;
        private System.Windows.Forms.CheckBox cB_FreqHop;
        private System.Windows.Forms.ComboBox cbB_SCANAdd;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.CheckBox cB_ScanAdd;
        private System.Windows.Forms.Button btn_OK;
        private System.Windows.Forms.Button btn_Cancel;
        public System.Windows.Forms.TextBox tB_TxFreq;
    }
}
