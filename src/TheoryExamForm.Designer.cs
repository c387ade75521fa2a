partial class TheoryExamForm
{
    private System.ComponentModel.IContainer components = null;

    private System.Windows.Forms.GroupBox groupBox1;
    private System.Windows.Forms.TextBox tbClasses;
    private System.Windows.Forms.TextBox tbDateOfBirth;
    private System.Windows.Forms.TextBox tbPlace;
    private System.Windows.Forms.TextBox tbStreet;
    private System.Windows.Forms.TextBox tbLastname;
    private System.Windows.Forms.TextBox tbName;
    private System.Windows.Forms.TextBox tbTitle;
    private System.Windows.Forms.TextBox tbNr;
    private System.Windows.Forms.Label lblStrasse;
    private System.Windows.Forms.Label lblNachname;
    private System.Windows.Forms.Label lblVorname;
    private System.Windows.Forms.Label lblTitel;
    private System.Windows.Forms.Label lblNummer;
    private System.Windows.Forms.Label lblKlassen;
    private System.Windows.Forms.Label lblGebDatum;
    private System.Windows.Forms.Label lblOrt;
    private System.Windows.Forms.Button btn_naechste;
    private System.Windows.Forms.Button btn_vorherige;
    private System.Windows.Forms.Button btn_speichernundZurueck;
    private System.Windows.Forms.Button btn_cancel;
    private System.Windows.Forms.Panel pnlTheoModule;
    private System.Windows.Forms.TableLayoutPanel tP1KlassenEinzelt;
    private System.Windows.Forms.Label lb1_Leer;
    private System.Windows.Forms.Label lb1_Name;
    private System.Windows.Forms.Label lb1_Klasse;
    private System.Windows.Forms.Label lb1_K1;
    private System.Windows.Forms.Label lb1_K2;
    private System.Windows.Forms.Label lb1_K3;
    private System.Windows.Forms.Label lb1_K4;
    private System.Windows.Forms.Label lb1_K5;
    private System.Windows.Forms.Label lb1_K6;
    private System.Windows.Forms.Label lb1_K7;
    private System.Windows.Forms.Label lb1_K8;
    private System.Windows.Forms.LinkLabel ll1_N1;
    private System.Windows.Forms.LinkLabel ll1_N2;
    private System.Windows.Forms.LinkLabel ll1_N3;
    private System.Windows.Forms.LinkLabel ll1_N4;
    private System.Windows.Forms.LinkLabel ll1_N5;
    private System.Windows.Forms.LinkLabel ll1_N6;
    private System.Windows.Forms.LinkLabel ll1_N7;
    private System.Windows.Forms.LinkLabel ll1_N8;
    private System.Windows.Forms.LinkLabel ll1_K1;
    private System.Windows.Forms.LinkLabel ll1_K2;
    private System.Windows.Forms.LinkLabel ll1_K3;
    private System.Windows.Forms.LinkLabel ll1_K4;
    private System.Windows.Forms.LinkLabel ll1_K5;
    private System.Windows.Forms.LinkLabel ll1_K6;
    private System.Windows.Forms.LinkLabel ll1_K7;
    private System.Windows.Forms.LinkLabel ll1_K8;
    private System.Windows.Forms.TableLayoutPanel tP2KlassenEinzelt2;
    private System.Windows.Forms.Label lb2_Leer;
    private System.Windows.Forms.Label lb2_Name;
    private System.Windows.Forms.Label lb2_Klasse;
    private System.Windows.Forms.Label lb2_K1;
    private System.Windows.Forms.Label lb2_K2;
    private System.Windows.Forms.Label lb2_K3;
    private System.Windows.Forms.Label lb2_K4;
    private System.Windows.Forms.Label lb2_K5;
    private System.Windows.Forms.Label lb2_K6;
    private System.Windows.Forms.Label lb2_K7;
    private System.Windows.Forms.Label lb2_K8;
    private System.Windows.Forms.LinkLabel ll2_N1;
    private System.Windows.Forms.LinkLabel ll2_N2;
    private System.Windows.Forms.LinkLabel ll2_N3;
    private System.Windows.Forms.LinkLabel ll2_N4;
    private System.Windows.Forms.LinkLabel ll2_N5;
    private System.Windows.Forms.LinkLabel ll2_N6;
    private System.Windows.Forms.LinkLabel ll2_N7;
    private System.Windows.Forms.LinkLabel ll2_N8;
    private System.Windows.Forms.LinkLabel ll2_K1;
    private System.Windows.Forms.LinkLabel ll2_K2;
    private System.Windows.Forms.LinkLabel ll2_K3;
    private System.Windows.Forms.LinkLabel ll2_K4;
    private System.Windows.Forms.LinkLabel ll2_K5;
    private System.Windows.Forms.LinkLabel ll2_K6;
    private System.Windows.Forms.LinkLabel ll2_K7;
    private System.Windows.Forms.LinkLabel ll2_K8;
    private System.Windows.Forms.Panel panel2;
    private System.Windows.Forms.Label lblDGSModul;
    private System.Windows.Forms.CheckBox chkDGSModul;
    private System.Windows.Forms.Label lblZusatzmodule;
    private System.Windows.Forms.FlowLayoutPanel flpTheoModule;
    private System.Windows.Forms.CheckBox cb_EmpfehmVideo_Sec;
    private System.Windows.Forms.Label lb_EmpfehmVideo_Sec;
    private System.Windows.Forms.Label lb_Sprachhelfer;
    private Infragistics.Win.UltraWinGrid.UltraCombo ultraCombo1;
    private System.Windows.Forms.Label lb_Sprache;
    private System.Windows.Forms.TextBox tbLang;
    private System.Windows.Forms.CheckBox cb_EmpfehmSprHelM;
    private System.Windows.Forms.Panel pnlPraxisKlassen;
    private System.Windows.Forms.Label lb_PraxisKlassen;
    private System.Windows.Forms.TableLayoutPanel tableLayoutPraxisKlassen;
    private System.Windows.Forms.Label lbP_Leer;
    private System.Windows.Forms.Label lbP_Name;
    private System.Windows.Forms.Label lbP_Klasse;
    private System.Windows.Forms.Label lbP_K1;
    private System.Windows.Forms.Label lbP_K2;
    private System.Windows.Forms.Label lbP_K3;
    private System.Windows.Forms.Label lbP_K4;
    private System.Windows.Forms.LinkLabel llP_N1;
    private System.Windows.Forms.LinkLabel llP_N2;
    private System.Windows.Forms.LinkLabel llP_N3;
    private System.Windows.Forms.LinkLabel llP_N4;
    private System.Windows.Forms.LinkLabel llP_K1;
    private System.Windows.Forms.LinkLabel llP_K2;
    private System.Windows.Forms.LinkLabel llP_K3;
    private System.Windows.Forms.LinkLabel llP_K4;
    private ApplicantGridControl ucKandidatDaten;
    private System.Windows.Forms.Label lblATNRTheo;
    private System.Windows.Forms.TextBox txt_ATNR;
    private System.Windows.Forms.ErrorProvider errorProvider1;

    protected override void Dispose(bool disposing)
    {
        if (disposing && components != null)
        {
            components.Dispose();
        }
        base.Dispose(disposing);
    }

    private void InitializeComponent()
    {
        components = new System.ComponentModel.Container();
        System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(TheoryExamForm));
        groupBox1 = new System.Windows.Forms.GroupBox();
        pnlTheoModule = new System.Windows.Forms.Panel();
        tP1KlassenEinzelt = new System.Windows.Forms.TableLayoutPanel();
        lb1_Leer = new System.Windows.Forms.Label();
        lb1_Name = new System.Windows.Forms.Label();
        lb1_Klasse = new System.Windows.Forms.Label();
        lb1_K1 = new System.Windows.Forms.Label();
        lb1_K6 = new System.Windows.Forms.Label();
        lb1_K7 = new System.Windows.Forms.Label();
        lb1_K8 = new System.Windows.Forms.Label();
        ll1_N1 = new System.Windows.Forms.LinkLabel();
        ll1_N6 = new System.Windows.Forms.LinkLabel();
        ll1_N7 = new System.Windows.Forms.LinkLabel();
        ll1_N8 = new System.Windows.Forms.LinkLabel();
        ll1_K1 = new System.Windows.Forms.LinkLabel();
        ll1_K6 = new System.Windows.Forms.LinkLabel();
        ll1_K7 = new System.Windows.Forms.LinkLabel();
        ll1_K8 = new System.Windows.Forms.LinkLabel();
        lb1_K2 = new System.Windows.Forms.Label();
        ll1_N2 = new System.Windows.Forms.LinkLabel();
        ll1_K2 = new System.Windows.Forms.LinkLabel();
        lb1_K3 = new System.Windows.Forms.Label();
        ll1_N3 = new System.Windows.Forms.LinkLabel();
        ll1_K3 = new System.Windows.Forms.LinkLabel();
        lb1_K5 = new System.Windows.Forms.Label();
        lb1_K4 = new System.Windows.Forms.Label();
        ll1_N5 = new System.Windows.Forms.LinkLabel();
        ll1_N4 = new System.Windows.Forms.LinkLabel();
        ll1_K5 = new System.Windows.Forms.LinkLabel();
        ll1_K4 = new System.Windows.Forms.LinkLabel();
        tP2KlassenEinzelt2 = new System.Windows.Forms.TableLayoutPanel();
        lb2_Leer = new System.Windows.Forms.Label();
        lb2_Name = new System.Windows.Forms.Label();
        lb2_Klasse = new System.Windows.Forms.Label();
        lb2_K1 = new System.Windows.Forms.Label();
        lb2_K2 = new System.Windows.Forms.Label();
        lb2_K3 = new System.Windows.Forms.Label();
        lb2_K4 = new System.Windows.Forms.Label();
        lb2_K5 = new System.Windows.Forms.Label();
        lb2_K6 = new System.Windows.Forms.Label();
        lb2_K7 = new System.Windows.Forms.Label();
        lb2_K8 = new System.Windows.Forms.Label();
        ll2_N1 = new System.Windows.Forms.LinkLabel();
        ll2_N2 = new System.Windows.Forms.LinkLabel();
        ll2_N3 = new System.Windows.Forms.LinkLabel();
        ll2_N4 = new System.Windows.Forms.LinkLabel();
        ll2_N5 = new System.Windows.Forms.LinkLabel();
        ll2_N6 = new System.Windows.Forms.LinkLabel();
        ll2_N7 = new System.Windows.Forms.LinkLabel();
        ll2_N8 = new System.Windows.Forms.LinkLabel();
        ll2_K1 = new System.Windows.Forms.LinkLabel();
        ll2_K2 = new System.Windows.Forms.LinkLabel();
        ll2_K3 = new System.Windows.Forms.LinkLabel();
        ll2_K4 = new System.Windows.Forms.LinkLabel();
        ll2_K5 = new System.Windows.Forms.LinkLabel();
        ll2_K6 = new System.Windows.Forms.LinkLabel();
        ll2_K7 = new System.Windows.Forms.LinkLabel();
        ll2_K8 = new System.Windows.Forms.LinkLabel();
        panel2 = new System.Windows.Forms.Panel();
        lblDGSModul = new System.Windows.Forms.Label();
        chkDGSModul = new System.Windows.Forms.CheckBox();
        lblZusatzmodule = new System.Windows.Forms.Label();
        flpTheoModule = new System.Windows.Forms.FlowLayoutPanel();
        cb_EmpfehmVideo_Sec = new System.Windows.Forms.CheckBox();
        lb_EmpfehmVideo_Sec = new System.Windows.Forms.Label();
        lb_Sprachhelfer = new System.Windows.Forms.Label();
        ultraCombo1 = new Infragistics.Win.UltraWinGrid.UltraCombo();
        lb_Sprache = new System.Windows.Forms.Label();
        tbLang = new System.Windows.Forms.TextBox();
        cb_EmpfehmSprHelM = new System.Windows.Forms.CheckBox();
        pnlPraxisKlassen = new System.Windows.Forms.Panel();
        lb_PraxisKlassen = new System.Windows.Forms.Label();
        tableLayoutPraxisKlassen = new System.Windows.Forms.TableLayoutPanel();
        lbP_Leer = new System.Windows.Forms.Label();
        lbP_Name = new System.Windows.Forms.Label();
        lbP_Klasse = new System.Windows.Forms.Label();
        lbP_K1 = new System.Windows.Forms.Label();
        lbP_K2 = new System.Windows.Forms.Label();
        lbP_K3 = new System.Windows.Forms.Label();
        lbP_K4 = new System.Windows.Forms.Label();
        llP_N1 = new System.Windows.Forms.LinkLabel();
        llP_N2 = new System.Windows.Forms.LinkLabel();
        llP_N3 = new System.Windows.Forms.LinkLabel();
        llP_N4 = new System.Windows.Forms.LinkLabel();
        llP_K1 = new System.Windows.Forms.LinkLabel();
        llP_K2 = new System.Windows.Forms.LinkLabel();
        llP_K3 = new System.Windows.Forms.LinkLabel();
        llP_K4 = new System.Windows.Forms.LinkLabel();
        ucKandidatDaten = new ApplicantGridControl();
        lblATNRTheo = new System.Windows.Forms.Label();
        txt_ATNR = new System.Windows.Forms.TextBox();
        lblKlassen = new System.Windows.Forms.Label();
        lblGebDatum = new System.Windows.Forms.Label();
        lblOrt = new System.Windows.Forms.Label();
        lblStrasse = new System.Windows.Forms.Label();
        lblNachname = new System.Windows.Forms.Label();
        lblVorname = new System.Windows.Forms.Label();
        lblTitel = new System.Windows.Forms.Label();
        lblNummer = new System.Windows.Forms.Label();
        tbClasses = new System.Windows.Forms.TextBox();
        tbDateOfBirth = new System.Windows.Forms.TextBox();
        tbPlace = new System.Windows.Forms.TextBox();
        tbStreet = new System.Windows.Forms.TextBox();
        tbLastname = new System.Windows.Forms.TextBox();
        tbName = new System.Windows.Forms.TextBox();
        tbTitle = new System.Windows.Forms.TextBox();
        tbNr = new System.Windows.Forms.TextBox();
        btn_naechste = new System.Windows.Forms.Button();
        btn_vorherige = new System.Windows.Forms.Button();
        btn_speichernundZurueck = new System.Windows.Forms.Button();
        btn_cancel = new System.Windows.Forms.Button();
        errorProvider1 = new System.Windows.Forms.ErrorProvider(components);
        groupBox1.SuspendLayout();
        pnlTheoModule.SuspendLayout();
        tP1KlassenEinzelt.SuspendLayout();
        tP2KlassenEinzelt2.SuspendLayout();
        panel2.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)ultraCombo1).BeginInit();
        pnlPraxisKlassen.SuspendLayout();
        tableLayoutPraxisKlassen.SuspendLayout();
        ((System.ComponentModel.ISupportInitialize)errorProvider1).BeginInit();
        SuspendLayout();
        // 
        // groupBox1
        // 
        groupBox1.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        groupBox1.Controls.Add(pnlTheoModule);
        groupBox1.Controls.Add(panel2);
        groupBox1.Controls.Add(pnlPraxisKlassen);
        groupBox1.Controls.Add(ucKandidatDaten);
        groupBox1.Controls.Add(lblATNRTheo);
        groupBox1.Controls.Add(txt_ATNR);
        groupBox1.Controls.Add(lblKlassen);
        groupBox1.Controls.Add(lblGebDatum);
        groupBox1.Controls.Add(lblOrt);
        groupBox1.Controls.Add(lblStrasse);
        groupBox1.Controls.Add(lblNachname);
        groupBox1.Controls.Add(lblVorname);
        groupBox1.Controls.Add(lblTitel);
        groupBox1.Controls.Add(lblNummer);
        groupBox1.Controls.Add(tbClasses);
        groupBox1.Controls.Add(tbDateOfBirth);
        groupBox1.Controls.Add(tbPlace);
        groupBox1.Controls.Add(tbStreet);
        groupBox1.Controls.Add(tbLastname);
        groupBox1.Controls.Add(tbName);
        groupBox1.Controls.Add(tbTitle);
        groupBox1.Controls.Add(tbNr);
        groupBox1.Location = new System.Drawing.Point(12, 13);
        groupBox1.Name = StringLookup.Get(-613154379);
        groupBox1.Size = new System.Drawing.Size(981, 675);
        groupBox1.TabIndex = 0;
        groupBox1.TabStop = false;
        // 
        // pnlTheoModule
        // 
        pnlTheoModule.Controls.Add(tP1KlassenEinzelt);
        pnlTheoModule.Controls.Add(tP2KlassenEinzelt2);
        pnlTheoModule.Location = new System.Drawing.Point(97, 226);
        pnlTheoModule.Name = StringLookup.Get(-613154400);
        pnlTheoModule.Size = new System.Drawing.Size(408, 152);
        pnlTheoModule.TabIndex = 32;
        // 
        // tP1KlassenEinzelt
        // 
        tP1KlassenEinzelt.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
        tP1KlassenEinzelt.ColumnCount = 10;
        tP1KlassenEinzelt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tP1KlassenEinzelt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tP1KlassenEinzelt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tP1KlassenEinzelt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tP1KlassenEinzelt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tP1KlassenEinzelt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tP1KlassenEinzelt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tP1KlassenEinzelt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tP1KlassenEinzelt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tP1KlassenEinzelt.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tP1KlassenEinzelt.Controls.Add(lb1_Leer, 0, 0);
        tP1KlassenEinzelt.Controls.Add(lb1_Name, 0, 1);
        tP1KlassenEinzelt.Controls.Add(lb1_Klasse, 0, 2);
        tP1KlassenEinzelt.Controls.Add(lb1_K1, 1, 0);
        tP1KlassenEinzelt.Controls.Add(lb1_K6, 6, 0);
        tP1KlassenEinzelt.Controls.Add(lb1_K7, 7, 0);
        tP1KlassenEinzelt.Controls.Add(lb1_K8, 8, 0);
        tP1KlassenEinzelt.Controls.Add(ll1_N1, 1, 1);
        tP1KlassenEinzelt.Controls.Add(ll1_N6, 6, 1);
        tP1KlassenEinzelt.Controls.Add(ll1_N7, 7, 1);
        tP1KlassenEinzelt.Controls.Add(ll1_N8, 8, 1);
        tP1KlassenEinzelt.Controls.Add(ll1_K1, 1, 2);
        tP1KlassenEinzelt.Controls.Add(ll1_K6, 6, 2);
        tP1KlassenEinzelt.Controls.Add(ll1_K7, 7, 2);
        tP1KlassenEinzelt.Controls.Add(ll1_K8, 8, 2);
        tP1KlassenEinzelt.Controls.Add(lb1_K2, 2, 0);
        tP1KlassenEinzelt.Controls.Add(ll1_N2, 2, 1);
        tP1KlassenEinzelt.Controls.Add(ll1_K2, 2, 2);
        tP1KlassenEinzelt.Controls.Add(lb1_K3, 3, 0);
        tP1KlassenEinzelt.Controls.Add(ll1_N3, 3, 1);
        tP1KlassenEinzelt.Controls.Add(ll1_K3, 3, 2);
        tP1KlassenEinzelt.Controls.Add(lb1_K5, 5, 0);
        tP1KlassenEinzelt.Controls.Add(lb1_K4, 4, 0);
        tP1KlassenEinzelt.Controls.Add(ll1_N5, 5, 1);
        tP1KlassenEinzelt.Controls.Add(ll1_N4, 4, 1);
        tP1KlassenEinzelt.Controls.Add(ll1_K5, 5, 2);
        tP1KlassenEinzelt.Controls.Add(ll1_K4, 4, 2);
        tP1KlassenEinzelt.Location = new System.Drawing.Point(3, 0);
        tP1KlassenEinzelt.Name = StringLookup.Get(-613154470);
        tP1KlassenEinzelt.RightToLeft = System.Windows.Forms.RightToLeft.No;
        tP1KlassenEinzelt.RowCount = 3;
        tP1KlassenEinzelt.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tP1KlassenEinzelt.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tP1KlassenEinzelt.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tP1KlassenEinzelt.Size = new System.Drawing.Size(383, 74);
        tP1KlassenEinzelt.TabIndex = 8;
        // 
        // lb1_Leer
        // 
        lb1_Leer.Location = new System.Drawing.Point(4, 1);
        lb1_Leer.Name = StringLookup.Get(-613154442);
        lb1_Leer.Size = new System.Drawing.Size(55, 20);
        lb1_Leer.TabIndex = 17;
        lb1_Leer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lb1_Name
        // 
        lb1_Name.Location = new System.Drawing.Point(4, 25);
        lb1_Name.Name = StringLookup.Get(-613154458);
        lb1_Name.Size = new System.Drawing.Size(55, 23);
        lb1_Name.TabIndex = 17;
        lb1_Name.Text = "Name";
        lb1_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lb1_Klasse
        // 
        lb1_Klasse.Location = new System.Drawing.Point(4, 49);
        lb1_Klasse.Name = StringLookup.Get(-613154555);
        lb1_Klasse.Size = new System.Drawing.Size(55, 23);
        lb1_Klasse.TabIndex = 17;
        lb1_Klasse.Text = "Klasse";
        lb1_Klasse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lb1_K1
        // 
        lb1_K1.Location = new System.Drawing.Point(66, 1);
        lb1_K1.Name = StringLookup.Get(-613154521);
        lb1_K1.Size = new System.Drawing.Size(33, 23);
        lb1_K1.TabIndex = 18;
        lb1_K1.Text = StringLookup.Get(-613127346);
        lb1_K1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lb1_K6
        // 
        lb1_K6.Location = new System.Drawing.Point(266, 1);
        lb1_K6.Name = StringLookup.Get(-613154517);
        lb1_K6.Size = new System.Drawing.Size(33, 23);
        lb1_K6.TabIndex = 18;
        lb1_K6.Text = StringLookup.Get(-613126484);
        lb1_K6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lb1_K7
        // 
        lb1_K7.Location = new System.Drawing.Point(306, 1);
        lb1_K7.Name = StringLookup.Get(-613154082);
        lb1_K7.Size = new System.Drawing.Size(33, 23);
        lb1_K7.TabIndex = 18;
        lb1_K7.Text = StringLookup.Get(-613126432);
        lb1_K7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lb1_K8
        // 
        lb1_K8.Location = new System.Drawing.Point(346, 1);
        lb1_K8.Name = StringLookup.Get(-613154110);
        lb1_K8.Size = new System.Drawing.Size(33, 23);
        lb1_K8.TabIndex = 18;
        lb1_K8.Text = StringLookup.Get(-613126501);
        lb1_K8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // ll1_N1
        // 
        ll1_N1.Location = new System.Drawing.Point(66, 25);
        ll1_N1.Name = StringLookup.Get(-613154103);
        ll1_N1.Size = new System.Drawing.Size(33, 23);
        ll1_N1.TabIndex = 0;
        // 
        // ll1_N6
        // 
        ll1_N6.Location = new System.Drawing.Point(266, 25);
        ll1_N6.Name = StringLookup.Get(-613154054);
        ll1_N6.Size = new System.Drawing.Size(33, 23);
        ll1_N6.TabIndex = 5;
        // 
        // ll1_N7
        // 
        ll1_N7.Location = new System.Drawing.Point(306, 25);
        ll1_N7.Name = StringLookup.Get(-613154065);
        ll1_N7.Size = new System.Drawing.Size(33, 23);
        ll1_N7.TabIndex = 6;
        // 
        // ll1_N8
        // 
        ll1_N8.Location = new System.Drawing.Point(346, 25);
        ll1_N8.Name = StringLookup.Get(-613154160);
        ll1_N8.Size = new System.Drawing.Size(33, 23);
        ll1_N8.TabIndex = 7;
        // 
        // ll1_K1
        // 
        ll1_K1.Location = new System.Drawing.Point(66, 49);
        ll1_K1.Name = StringLookup.Get(-613154171);
        ll1_K1.Size = new System.Drawing.Size(33, 23);
        ll1_K1.TabIndex = 12;
        ll1_K1.Click += handleLinkLabelClick;
        // 
        // ll1_K6
        // 
        ll1_K6.Location = new System.Drawing.Point(266, 49);
        ll1_K6.Name = StringLookup.Get(-613154121);
        ll1_K6.Size = new System.Drawing.Size(33, 23);
        ll1_K6.TabIndex = 17;
        ll1_K6.Click += handleLinkLabelClick;
        // 
        // ll1_K7
        // 
        ll1_K7.Location = new System.Drawing.Point(306, 49);
        ll1_K7.Name = StringLookup.Get(-613154119);
        ll1_K7.Size = new System.Drawing.Size(33, 23);
        ll1_K7.TabIndex = 18;
        ll1_K7.Click += handleLinkLabelClick;
        // 
        // ll1_K8
        // 
        ll1_K8.Location = new System.Drawing.Point(346, 49);
        ll1_K8.Name = StringLookup.Get(-613154133);
        ll1_K8.Size = new System.Drawing.Size(33, 23);
        ll1_K8.TabIndex = 19;
        ll1_K8.Click += handleLinkLabelClick;
        // 
        // lb1_K2
        // 
        lb1_K2.Location = new System.Drawing.Point(106, 1);
        lb1_K2.Name = StringLookup.Get(-613154211);
        lb1_K2.Size = new System.Drawing.Size(33, 23);
        lb1_K2.TabIndex = 18;
        lb1_K2.Text = StringLookup.Get(-613129682);
        lb1_K2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // ll1_N2
        // 
        ll1_N2.Location = new System.Drawing.Point(106, 25);
        ll1_N2.Name = StringLookup.Get(-613154239);
        ll1_N2.Size = new System.Drawing.Size(33, 23);
        ll1_N2.TabIndex = 4;
        // 
        // ll1_K2
        // 
        ll1_K2.Location = new System.Drawing.Point(106, 49);
        ll1_K2.Name = StringLookup.Get(-613123672);
        ll1_K2.Size = new System.Drawing.Size(33, 23);
        ll1_K2.TabIndex = 16;
        ll1_K2.Click += handleLinkLabelClick;
        // 
        // lb1_K3
        // 
        lb1_K3.BackColor = System.Drawing.SystemColors.Control;
        lb1_K3.Location = new System.Drawing.Point(146, 1);
        lb1_K3.Name = StringLookup.Get(-613154190);
        lb1_K3.Size = new System.Drawing.Size(33, 23);
        lb1_K3.TabIndex = 18;
        lb1_K3.Text = StringLookup.Get(-613127285);
        lb1_K3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // ll1_N3
        // 
        ll1_N3.Location = new System.Drawing.Point(146, 25);
        ll1_N3.Name = StringLookup.Get(-613154202);
        ll1_N3.Size = new System.Drawing.Size(33, 23);
        ll1_N3.TabIndex = 1;
        // 
        // ll1_K3
        // 
        ll1_K3.Location = new System.Drawing.Point(146, 49);
        ll1_K3.Name = StringLookup.Get(-613154197);
        ll1_K3.Size = new System.Drawing.Size(33, 23);
        ll1_K3.TabIndex = 13;
        ll1_K3.Click += handleLinkLabelClick;
        // 
        // lb1_K5
        // 
        lb1_K5.Location = new System.Drawing.Point(226, 1);
        lb1_K5.Name = StringLookup.Get(-613154275);
        lb1_K5.Size = new System.Drawing.Size(33, 23);
        lb1_K5.TabIndex = 18;
        lb1_K5.Text = StringLookup.Get(-613129249);
        lb1_K5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lb1_K4
        // 
        lb1_K4.Location = new System.Drawing.Point(186, 1);
        lb1_K4.Name = StringLookup.Get(-613154304);
        lb1_K4.Size = new System.Drawing.Size(33, 23);
        lb1_K4.TabIndex = 18;
        lb1_K4.Text = StringLookup.Get(-613127180);
        lb1_K4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // ll1_N5
        // 
        ll1_N5.Location = new System.Drawing.Point(226, 25);
        ll1_N5.Name = StringLookup.Get(-613154252);
        ll1_N5.Size = new System.Drawing.Size(33, 23);
        ll1_N5.TabIndex = 3;
        // 
        // ll1_N4
        // 
        ll1_N4.Location = new System.Drawing.Point(186, 25);
        ll1_N4.Name = StringLookup.Get(-613154247);
        ll1_N4.Size = new System.Drawing.Size(33, 23);
        ll1_N4.TabIndex = 2;
        // 
        // ll1_K5
        // 
        ll1_K5.Location = new System.Drawing.Point(226, 49);
        ll1_K5.Name = StringLookup.Get(-613154262);
        ll1_K5.Size = new System.Drawing.Size(33, 23);
        ll1_K5.TabIndex = 15;
        ll1_K5.Click += handleLinkLabelClick;
        // 
        // ll1_K4
        // 
        ll1_K4.Location = new System.Drawing.Point(186, 49);
        ll1_K4.Name = StringLookup.Get(-613153828);
        ll1_K4.Size = new System.Drawing.Size(33, 23);
        ll1_K4.TabIndex = 14;
        ll1_K4.Click += handleLinkLabelClick;
        // 
        // tP2KlassenEinzelt2
        // 
        tP2KlassenEinzelt2.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
        tP2KlassenEinzelt2.ColumnCount = 10;
        tP2KlassenEinzelt2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tP2KlassenEinzelt2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tP2KlassenEinzelt2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tP2KlassenEinzelt2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tP2KlassenEinzelt2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tP2KlassenEinzelt2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tP2KlassenEinzelt2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tP2KlassenEinzelt2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tP2KlassenEinzelt2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tP2KlassenEinzelt2.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tP2KlassenEinzelt2.Controls.Add(lb2_Leer, 0, 0);
        tP2KlassenEinzelt2.Controls.Add(lb2_Name, 0, 1);
        tP2KlassenEinzelt2.Controls.Add(lb2_Klasse, 0, 2);
        tP2KlassenEinzelt2.Controls.Add(lb2_K1, 1, 0);
        tP2KlassenEinzelt2.Controls.Add(lb2_K2, 2, 0);
        tP2KlassenEinzelt2.Controls.Add(lb2_K3, 3, 0);
        tP2KlassenEinzelt2.Controls.Add(lb2_K4, 4, 0);
        tP2KlassenEinzelt2.Controls.Add(lb2_K5, 5, 0);
        tP2KlassenEinzelt2.Controls.Add(lb2_K6, 6, 0);
        tP2KlassenEinzelt2.Controls.Add(lb2_K7, 7, 0);
        tP2KlassenEinzelt2.Controls.Add(lb2_K8, 8, 0);
        tP2KlassenEinzelt2.Controls.Add(ll2_N1, 1, 1);
        tP2KlassenEinzelt2.Controls.Add(ll2_N2, 2, 1);
        tP2KlassenEinzelt2.Controls.Add(ll2_N3, 3, 1);
        tP2KlassenEinzelt2.Controls.Add(ll2_N4, 4, 1);
        tP2KlassenEinzelt2.Controls.Add(ll2_N5, 5, 1);
        tP2KlassenEinzelt2.Controls.Add(ll2_N6, 6, 1);
        tP2KlassenEinzelt2.Controls.Add(ll2_N7, 7, 1);
        tP2KlassenEinzelt2.Controls.Add(ll2_N8, 8, 1);
        tP2KlassenEinzelt2.Controls.Add(ll2_K1, 1, 2);
        tP2KlassenEinzelt2.Controls.Add(ll2_K2, 2, 2);
        tP2KlassenEinzelt2.Controls.Add(ll2_K3, 3, 2);
        tP2KlassenEinzelt2.Controls.Add(ll2_K4, 4, 2);
        tP2KlassenEinzelt2.Controls.Add(ll2_K5, 5, 2);
        tP2KlassenEinzelt2.Controls.Add(ll2_K6, 6, 2);
        tP2KlassenEinzelt2.Controls.Add(ll2_K7, 7, 2);
        tP2KlassenEinzelt2.Controls.Add(ll2_K8, 8, 2);
        tP2KlassenEinzelt2.Location = new System.Drawing.Point(3, 75);
        tP2KlassenEinzelt2.Name = StringLookup.Get(-613153842);
        tP2KlassenEinzelt2.RightToLeft = System.Windows.Forms.RightToLeft.No;
        tP2KlassenEinzelt2.RowCount = 3;
        tP2KlassenEinzelt2.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tP2KlassenEinzelt2.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tP2KlassenEinzelt2.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tP2KlassenEinzelt2.Size = new System.Drawing.Size(383, 74);
        tP2KlassenEinzelt2.TabIndex = 31;
        // 
        // lb2_Leer
        // 
        lb2_Leer.Location = new System.Drawing.Point(4, 1);
        lb2_Leer.Name = StringLookup.Get(-613153798);
        lb2_Leer.Size = new System.Drawing.Size(55, 20);
        lb2_Leer.TabIndex = 17;
        lb2_Leer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lb2_Name
        // 
        lb2_Name.Location = new System.Drawing.Point(4, 25);
        lb2_Name.Name = StringLookup.Get(-613153812);
        lb2_Name.Size = new System.Drawing.Size(55, 23);
        lb2_Name.TabIndex = 17;
        lb2_Name.Text = "Name";
        lb2_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lb2_Klasse
        // 
        lb2_Klasse.Location = new System.Drawing.Point(4, 49);
        lb2_Klasse.Name = StringLookup.Get(-613153890);
        lb2_Klasse.Size = new System.Drawing.Size(55, 23);
        lb2_Klasse.TabIndex = 17;
        lb2_Klasse.Text = "Klasse";
        lb2_Klasse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lb2_K1
        // 
        lb2_K1.Location = new System.Drawing.Point(66, 1);
        lb2_K1.Name = StringLookup.Get(-613153920);
        lb2_K1.Size = new System.Drawing.Size(33, 23);
        lb2_K1.TabIndex = 18;
        lb2_K1.Text = StringLookup.Get(-613126410);
        lb2_K1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lb2_K2
        // 
        lb2_K2.BackColor = System.Drawing.SystemColors.Control;
        lb2_K2.Location = new System.Drawing.Point(106, 1);
        lb2_K2.Name = StringLookup.Get(-613153865);
        lb2_K2.Size = new System.Drawing.Size(33, 23);
        lb2_K2.TabIndex = 18;
        lb2_K2.Text = StringLookup.Get(-613127631);
        lb2_K2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lb2_K3
        // 
        lb2_K3.Location = new System.Drawing.Point(146, 1);
        lb2_K3.Name = StringLookup.Get(-613153861);
        lb2_K3.Size = new System.Drawing.Size(33, 23);
        lb2_K3.TabIndex = 18;
        lb2_K3.Text = StringLookup.Get(-613126789);
        lb2_K3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lb2_K4
        // 
        lb2_K4.Location = new System.Drawing.Point(186, 1);
        lb2_K4.Name = StringLookup.Get(-613153874);
        lb2_K4.Size = new System.Drawing.Size(33, 23);
        lb2_K4.TabIndex = 18;
        lb2_K4.Text = StringLookup.Get(-613126433);
        lb2_K4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lb2_K5
        // 
        lb2_K5.Location = new System.Drawing.Point(226, 1);
        lb2_K5.Name = StringLookup.Get(-613153965);
        lb2_K5.Size = new System.Drawing.Size(33, 23);
        lb2_K5.TabIndex = 18;
        lb2_K5.Text = StringLookup.Get(-613126900);
        lb2_K5.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lb2_K6
        // 
        lb2_K6.Location = new System.Drawing.Point(266, 1);
        lb2_K6.Name = StringLookup.Get(-613153979);
        lb2_K6.Size = new System.Drawing.Size(33, 23);
        lb2_K6.TabIndex = 18;
        lb2_K6.Text = StringLookup.Get(-613126876);
        lb2_K6.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lb2_K7
        // 
        lb2_K7.Location = new System.Drawing.Point(306, 1);
        lb2_K7.Name = StringLookup.Get(-613153930);
        lb2_K7.Size = new System.Drawing.Size(33, 23);
        lb2_K7.TabIndex = 18;
        lb2_K7.Text = StringLookup.Get(-613127555);
        lb2_K7.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lb2_K8
        // 
        lb2_K8.Location = new System.Drawing.Point(346, 1);
        lb2_K8.Name = StringLookup.Get(-613153928);
        lb2_K8.Size = new System.Drawing.Size(33, 23);
        lb2_K8.TabIndex = 18;
        lb2_K8.Text = StringLookup.Get(-613126891);
        lb2_K8.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // ll2_N1
        // 
        ll2_N1.Location = new System.Drawing.Point(66, 25);
        ll2_N1.Name = StringLookup.Get(-613153939);
        ll2_N1.Size = new System.Drawing.Size(33, 23);
        ll2_N1.TabIndex = 0;
        // 
        // ll2_N2
        // 
        ll2_N2.Location = new System.Drawing.Point(106, 25);
        ll2_N2.Name = StringLookup.Get(-613154018);
        ll2_N2.Size = new System.Drawing.Size(33, 23);
        ll2_N2.TabIndex = 1;
        // 
        // ll2_N3
        // 
        ll2_N3.Location = new System.Drawing.Point(146, 25);
        ll2_N3.Name = StringLookup.Get(-613154045);
        ll2_N3.Size = new System.Drawing.Size(33, 23);
        ll2_N3.TabIndex = 2;
        // 
        // ll2_N4
        // 
        ll2_N4.Location = new System.Drawing.Point(186, 25);
        ll2_N4.Name = StringLookup.Get(-613153996);
        ll2_N4.Size = new System.Drawing.Size(33, 23);
        ll2_N4.TabIndex = 3;
        // 
        // ll2_N5
        // 
        ll2_N5.Location = new System.Drawing.Point(226, 25);
        ll2_N5.Name = StringLookup.Get(-613153991);
        ll2_N5.Size = new System.Drawing.Size(33, 23);
        ll2_N5.TabIndex = 4;
        // 
        // ll2_N6
        // 
        ll2_N6.Location = new System.Drawing.Point(266, 25);
        ll2_N6.Name = StringLookup.Get(-613154006);
        ll2_N6.Size = new System.Drawing.Size(33, 23);
        ll2_N6.TabIndex = 5;
        // 
        // ll2_N7
        // 
        ll2_N7.Location = new System.Drawing.Point(306, 25);
        ll2_N7.Name = StringLookup.Get(-613153569);
        ll2_N7.Size = new System.Drawing.Size(33, 23);
        ll2_N7.TabIndex = 6;
        // 
        // ll2_N8
        // 
        ll2_N8.Location = new System.Drawing.Point(346, 25);
        ll2_N8.Name = StringLookup.Get(-613153600);
        ll2_N8.Size = new System.Drawing.Size(33, 23);
        ll2_N8.TabIndex = 7;
        // 
        // ll2_K1
        // 
        ll2_K1.Location = new System.Drawing.Point(66, 49);
        ll2_K1.Name = StringLookup.Get(-613153547);
        ll2_K1.Size = new System.Drawing.Size(33, 23);
        ll2_K1.TabIndex = 12;
        ll2_K1.Click += handleLinkLabelClick;
        // 
        // ll2_K2
        // 
        ll2_K2.Location = new System.Drawing.Point(106, 49);
        ll2_K2.Name = StringLookup.Get(-613153561);
        ll2_K2.Size = new System.Drawing.Size(33, 23);
        ll2_K2.TabIndex = 13;
        ll2_K2.Click += handleLinkLabelClick;
        // 
        // ll2_K3
        // 
        ll2_K3.Location = new System.Drawing.Point(146, 49);
        ll2_K3.Name = StringLookup.Get(-613153559);
        ll2_K3.Size = new System.Drawing.Size(33, 23);
        ll2_K3.TabIndex = 14;
        ll2_K3.Click += handleLinkLabelClick;
        // 
        // ll2_K4
        // 
        ll2_K4.Location = new System.Drawing.Point(186, 49);
        ll2_K4.Name = StringLookup.Get(-613153637);
        ll2_K4.Size = new System.Drawing.Size(33, 23);
        ll2_K4.TabIndex = 15;
        ll2_K4.Click += handleLinkLabelClick;
        // 
        // ll2_K5
        // 
        ll2_K5.Location = new System.Drawing.Point(226, 49);
        ll2_K5.Name = StringLookup.Get(-613153651);
        ll2_K5.Size = new System.Drawing.Size(33, 23);
        ll2_K5.TabIndex = 16;
        ll2_K5.Click += handleLinkLabelClick;
        // 
        // ll2_K6
        // 
        ll2_K6.Location = new System.Drawing.Point(266, 49);
        ll2_K6.Name = StringLookup.Get(-613153601);
        ll2_K6.Size = new System.Drawing.Size(33, 23);
        ll2_K6.TabIndex = 17;
        ll2_K6.Click += handleLinkLabelClick;
        // 
        // ll2_K7
        // 
        ll2_K7.Location = new System.Drawing.Point(306, 49);
        ll2_K7.Name = StringLookup.Get(-613153631);
        ll2_K7.Size = new System.Drawing.Size(33, 23);
        ll2_K7.TabIndex = 18;
        ll2_K7.Click += handleLinkLabelClick;
        // 
        // ll2_K8
        // 
        ll2_K8.Location = new System.Drawing.Point(346, 49);
        ll2_K8.Name = StringLookup.Get(-613153709);
        ll2_K8.Size = new System.Drawing.Size(33, 23);
        ll2_K8.TabIndex = 19;
        ll2_K8.Click += handleLinkLabelClick;
        // 
        // panel2
        // 
        panel2.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        panel2.Controls.Add(lblDGSModul);
        panel2.Controls.Add(chkDGSModul);
        panel2.Controls.Add(lblZusatzmodule);
        panel2.Controls.Add(flpTheoModule);
        panel2.Controls.Add(cb_EmpfehmVideo_Sec);
        panel2.Controls.Add(lb_EmpfehmVideo_Sec);
        panel2.Controls.Add(lb_Sprachhelfer);
        panel2.Controls.Add(ultraCombo1);
        panel2.Controls.Add(lb_Sprache);
        panel2.Controls.Add(tbLang);
        panel2.Controls.Add(cb_EmpfehmSprHelM);
        panel2.Location = new System.Drawing.Point(6, 482);
        panel2.Name = StringLookup.Get(-613153723);
        panel2.Size = new System.Drawing.Size(531, 158);
        panel2.TabIndex = 30;
        // 
        // lblDGSModul
        // 
        lblDGSModul.AutoSize = true;
        lblDGSModul.Location = new System.Drawing.Point(55, 136);
        lblDGSModul.Name = StringLookup.Get(-613153668);
        lblDGSModul.Size = new System.Drawing.Size(100, 13);
        lblDGSModul.TabIndex = 32;
        lblDGSModul.Text = "3.4. DGS-DIN Modul";
        lblDGSModul.Visible = false;
        // 
        // chkDGSModul
        // 
        chkDGSModul.AutoSize = true;
        chkDGSModul.Location = new System.Drawing.Point(161, 137);
        chkDGSModul.Name = StringLookup.Get(-613153780);
        chkDGSModul.Size = new System.Drawing.Size(15, 14);
        chkDGSModul.TabIndex = 12;
        chkDGSModul.UseVisualStyleBackColor = true;
        chkDGSModul.Visible = false;
        chkDGSModul.CheckedChanged += chkDGSModul_CheckedChanged;
        // 
        // lblZusatzmodule
        // 
        lblZusatzmodule.AutoSize = true;
        lblZusatzmodule.Location = new System.Drawing.Point(39, 9);
        lblZusatzmodule.Name = StringLookup.Get(-613153758);
        lblZusatzmodule.Size = new System.Drawing.Size(51, 13);
        lblZusatzmodule.TabIndex = 30;
        lblZusatzmodule.Text = "Zusatzm.";
        // 
        // flpTheoModule
        // 
        flpTheoModule.AutoScroll = true;
        flpTheoModule.Enabled = false;
        flpTheoModule.Location = new System.Drawing.Point(94, 3);
        flpTheoModule.Name = StringLookup.Get(-613153341);
        flpTheoModule.Size = new System.Drawing.Size(434, 74);
        flpTheoModule.TabIndex = 29;
        // 
        // cb_EmpfehmVideo_Sec
        // 
        cb_EmpfehmVideo_Sec.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        cb_EmpfehmVideo_Sec.AutoSize = true;
        cb_EmpfehmVideo_Sec.Location = new System.Drawing.Point(319, 116);
        cb_EmpfehmVideo_Sec.Name = StringLookup.Get(-613153282);
        cb_EmpfehmVideo_Sec.Size = new System.Drawing.Size(15, 14);
        cb_EmpfehmVideo_Sec.TabIndex = 13;
        cb_EmpfehmVideo_Sec.UseVisualStyleBackColor = true;
        cb_EmpfehmVideo_Sec.Visible = false;
        // 
        // lb_EmpfehmVideo_Sec
        // 
        lb_EmpfehmVideo_Sec.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        lb_EmpfehmVideo_Sec.AutoSize = true;
        lb_EmpfehmVideo_Sec.Location = new System.Drawing.Point(239, 115);
        lb_EmpfehmVideo_Sec.Name = StringLookup.Get(-613153390);
        lb_EmpfehmVideo_Sec.Size = new System.Drawing.Size(73, 13);
        lb_EmpfehmVideo_Sec.TabIndex = 28;
        lb_EmpfehmVideo_Sec.Text = StringLookup.Get(-613153397);
        lb_EmpfehmVideo_Sec.Visible = false;
        // 
        // lb_Sprachhelfer
        // 
        lb_Sprachhelfer.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        lb_Sprachhelfer.AutoSize = true;
        lb_Sprachhelfer.Location = new System.Drawing.Point(85, 115);
        lb_Sprachhelfer.Name = StringLookup.Get(-613153369);
        lb_Sprachhelfer.Size = new System.Drawing.Size(70, 13);
        lb_Sprachhelfer.TabIndex = 26;
        lb_Sprachhelfer.Text = StringLookup.Get(-613153441);
        lb_Sprachhelfer.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // ultraCombo1
        // 
        ultraCombo1.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        ultraCombo1.CharacterCasing = System.Windows.Forms.CharacterCasing.Normal;
        ultraCombo1.DisplayMember = "";
        ultraCombo1.Location = new System.Drawing.Point(161, 85);
        ultraCombo1.Name = StringLookup.Get(-613153461);
        ultraCombo1.Size = new System.Drawing.Size(59, 21);
        ultraCombo1.TabIndex = 11;
        ultraCombo1.ValueMember = "";
        ultraCombo1.RowSelected += ultraCombo1_RowSelected;
        ultraCombo1.Leave += ultraCombo1_Leave;
        // 
        // lb_Sprache
        // 
        lb_Sprache.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        lb_Sprache.AutoSize = true;
        lb_Sprache.Location = new System.Drawing.Point(105, 89);
        lb_Sprache.Name = StringLookup.Get(-613153440);
        lb_Sprache.Size = new System.Drawing.Size(50, 13);
        lb_Sprache.TabIndex = 24;
        lb_Sprache.Text = StringLookup.Get(-613153519);
        lb_Sprache.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // tbLang
        // 
        tbLang.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        tbLang.Enabled = false;
        tbLang.Location = new System.Drawing.Point(239, 85);
        tbLang.Name = StringLookup.Get(-613153536);
        tbLang.ReadOnly = true;
        tbLang.Size = new System.Drawing.Size(189, 20);
        tbLang.TabIndex = 22;
        tbLang.TabStop = false;
        // 
        // cb_EmpfehmSprHelM
        // 
        cb_EmpfehmSprHelM.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        cb_EmpfehmSprHelM.AutoSize = true;
        cb_EmpfehmSprHelM.Location = new System.Drawing.Point(161, 116);
        cb_EmpfehmSprHelM.Name = StringLookup.Get(-613153487);
        cb_EmpfehmSprHelM.Size = new System.Drawing.Size(15, 14);
        cb_EmpfehmSprHelM.TabIndex = 12;
        cb_EmpfehmSprHelM.UseVisualStyleBackColor = true;
        cb_EmpfehmSprHelM.CheckedChanged += cbEmpfSprHelA_CheckedChanged;
        // 
        // pnlPraxisKlassen
        // 
        pnlPraxisKlassen.Controls.Add(lb_PraxisKlassen);
        pnlPraxisKlassen.Controls.Add(tableLayoutPraxisKlassen);
        pnlPraxisKlassen.Location = new System.Drawing.Point(97, 383);
        pnlPraxisKlassen.Name = StringLookup.Get(-613153495);
        pnlPraxisKlassen.Size = new System.Drawing.Size(440, 93);
        pnlPraxisKlassen.TabIndex = 29;
        // 
        // lb_PraxisKlassen
        // 
        lb_PraxisKlassen.AutoSize = true;
        lb_PraxisKlassen.Location = new System.Drawing.Point(8, 13);
        lb_PraxisKlassen.Name = StringLookup.Get(-613137362);
        lb_PraxisKlassen.Size = new System.Drawing.Size(95, 13);
        lb_PraxisKlassen.TabIndex = 16;
        lb_PraxisKlassen.Text = StringLookup.Get(-613153085);
        // 
        // tableLayoutPraxisKlassen
        // 
        tableLayoutPraxisKlassen.CellBorderStyle = System.Windows.Forms.TableLayoutPanelCellBorderStyle.Single;
        tableLayoutPraxisKlassen.ColumnCount = 5;
        tableLayoutPraxisKlassen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPraxisKlassen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPraxisKlassen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPraxisKlassen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPraxisKlassen.ColumnStyles.Add(new System.Windows.Forms.ColumnStyle());
        tableLayoutPraxisKlassen.Controls.Add(lbP_Leer, 0, 0);
        tableLayoutPraxisKlassen.Controls.Add(lbP_Name, 0, 1);
        tableLayoutPraxisKlassen.Controls.Add(lbP_Klasse, 0, 2);
        tableLayoutPraxisKlassen.Controls.Add(lbP_K1, 1, 0);
        tableLayoutPraxisKlassen.Controls.Add(lbP_K2, 2, 0);
        tableLayoutPraxisKlassen.Controls.Add(lbP_K3, 3, 0);
        tableLayoutPraxisKlassen.Controls.Add(lbP_K4, 4, 0);
        tableLayoutPraxisKlassen.Controls.Add(llP_N1, 1, 1);
        tableLayoutPraxisKlassen.Controls.Add(llP_N2, 2, 1);
        tableLayoutPraxisKlassen.Controls.Add(llP_N3, 3, 1);
        tableLayoutPraxisKlassen.Controls.Add(llP_N4, 4, 1);
        tableLayoutPraxisKlassen.Controls.Add(llP_K1, 1, 2);
        tableLayoutPraxisKlassen.Controls.Add(llP_K2, 2, 2);
        tableLayoutPraxisKlassen.Controls.Add(llP_K3, 3, 2);
        tableLayoutPraxisKlassen.Controls.Add(llP_K4, 4, 2);
        tableLayoutPraxisKlassen.Location = new System.Drawing.Point(109, 3);
        tableLayoutPraxisKlassen.Name = StringLookup.Get(-613153031);
        tableLayoutPraxisKlassen.RightToLeft = System.Windows.Forms.RightToLeft.No;
        tableLayoutPraxisKlassen.RowCount = 3;
        tableLayoutPraxisKlassen.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPraxisKlassen.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPraxisKlassen.RowStyles.Add(new System.Windows.Forms.RowStyle());
        tableLayoutPraxisKlassen.Size = new System.Drawing.Size(232, 74);
        tableLayoutPraxisKlassen.TabIndex = 9;
        // 
        // lbP_Leer
        // 
        lbP_Leer.Location = new System.Drawing.Point(4, 1);
        lbP_Leer.Name = StringLookup.Get(-613153152);
        lbP_Leer.Size = new System.Drawing.Size(55, 20);
        lbP_Leer.TabIndex = 17;
        lbP_Leer.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lbP_Name
        // 
        lbP_Name.Location = new System.Drawing.Point(4, 25);
        lbP_Name.Name = StringLookup.Get(-613153102);
        lbP_Name.Size = new System.Drawing.Size(55, 23);
        lbP_Name.TabIndex = 17;
        lbP_Name.Text = "Name";
        lbP_Name.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lbP_Klasse
        // 
        lbP_Klasse.Location = new System.Drawing.Point(4, 49);
        lbP_Klasse.Name = StringLookup.Get(-613153116);
        lbP_Klasse.Size = new System.Drawing.Size(55, 23);
        lbP_Klasse.TabIndex = 17;
        lbP_Klasse.Text = "Klasse";
        lbP_Klasse.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lbP_K1
        // 
        lbP_K1.Location = new System.Drawing.Point(66, 1);
        lbP_K1.Name = StringLookup.Get(-613153194);
        lbP_K1.Size = new System.Drawing.Size(36, 23);
        lbP_K1.TabIndex = 36;
        lbP_K1.Text = StringLookup.Get(-613126947);
        lbP_K1.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lbP_K2
        // 
        lbP_K2.Location = new System.Drawing.Point(109, 1);
        lbP_K2.Name = StringLookup.Get(-613153192);
        lbP_K2.Size = new System.Drawing.Size(36, 23);
        lbP_K2.TabIndex = 33;
        lbP_K2.Text = StringLookup.Get(-613153203);
        lbP_K2.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lbP_K3
        // 
        lbP_K3.Location = new System.Drawing.Point(152, 1);
        lbP_K3.Name = StringLookup.Get(-613153165);
        lbP_K3.Size = new System.Drawing.Size(36, 23);
        lbP_K3.TabIndex = 30;
        lbP_K3.Text = StringLookup.Get(-613127319);
        lbP_K3.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // lbP_K4
        // 
        lbP_K4.Location = new System.Drawing.Point(195, 1);
        lbP_K4.Name = StringLookup.Get(-613153179);
        lbP_K4.Size = new System.Drawing.Size(36, 23);
        lbP_K4.TabIndex = 37;
        lbP_K4.Text = StringLookup.Get(-613153258);
        lbP_K4.TextAlign = System.Drawing.ContentAlignment.MiddleCenter;
        // 
        // llP_N1
        // 
        llP_N1.Location = new System.Drawing.Point(66, 25);
        llP_N1.Name = StringLookup.Get(-613153252);
        llP_N1.Size = new System.Drawing.Size(36, 23);
        llP_N1.TabIndex = 0;
        // 
        // llP_N2
        // 
        llP_N2.Location = new System.Drawing.Point(109, 25);
        llP_N2.Name = StringLookup.Get(-613153279);
        llP_N2.Size = new System.Drawing.Size(36, 23);
        llP_N2.TabIndex = 1;
        // 
        // llP_N3
        // 
        llP_N3.Location = new System.Drawing.Point(152, 25);
        llP_N3.Name = StringLookup.Get(-613153230);
        llP_N3.Size = new System.Drawing.Size(36, 23);
        llP_N3.TabIndex = 2;
        // 
        // llP_N4
        // 
        llP_N4.Location = new System.Drawing.Point(195, 25);
        llP_N4.Name = StringLookup.Get(-613153241);
        llP_N4.Size = new System.Drawing.Size(36, 23);
        llP_N4.TabIndex = 38;
        // 
        // llP_K1
        // 
        llP_K1.Location = new System.Drawing.Point(66, 49);
        llP_K1.Name = StringLookup.Get(-613153240);
        llP_K1.Size = new System.Drawing.Size(36, 23);
        llP_K1.TabIndex = 3;
        llP_K1.Click += handleLinkLabelClick;
        // 
        // llP_K2
        // 
        llP_K2.Location = new System.Drawing.Point(109, 49);
        llP_K2.Name = StringLookup.Get(-613152806);
        llP_K2.Size = new System.Drawing.Size(36, 23);
        llP_K2.TabIndex = 4;
        llP_K2.Click += handleLinkLabelClick;
        // 
        // llP_K3
        // 
        llP_K3.Location = new System.Drawing.Point(152, 49);
        llP_K3.Name = StringLookup.Get(-613152820);
        llP_K3.Size = new System.Drawing.Size(36, 23);
        llP_K3.TabIndex = 5;
        llP_K3.Click += handleLinkLabelClick;
        // 
        // llP_K4
        // 
        llP_K4.Location = new System.Drawing.Point(195, 49);
        llP_K4.Name = StringLookup.Get(-613152770);
        llP_K4.Size = new System.Drawing.Size(36, 23);
        llP_K4.TabIndex = 39;
        llP_K4.Click += handleLinkLabelClick;
        // 
        // ucKandidatDaten
        // 
        ucKandidatDaten.Anchor = System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left | System.Windows.Forms.AnchorStyles.Right;
        ucKandidatDaten.SetAntragId(0L);
        ucKandidatDaten.AutoScroll = true;
        ucKandidatDaten.Location = new System.Drawing.Point(542, 12);
        ucKandidatDaten.Name = StringLookup.Get(-613124621);
        ucKandidatDaten.SetExtendedColumnsVisible(true);
        ucKandidatDaten.Size = new System.Drawing.Size(433, 631);
        ucKandidatDaten.TabIndex = 15;
        // 
        // lblATNRTheo
        // 
        lblATNRTheo.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        lblATNRTheo.AutoSize = true;
        lblATNRTheo.Location = new System.Drawing.Point(110, 652);
        lblATNRTheo.Name = StringLookup.Get(-613152800);
        lblATNRTheo.Size = new System.Drawing.Size(51, 13);
        lblATNRTheo.TabIndex = 25;
        lblATNRTheo.Text = StringLookup.Get(-613152865);
        lblATNRTheo.TextAlign = System.Drawing.ContentAlignment.MiddleRight;
        // 
        // txt_ATNR
        // 
        txt_ATNR.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        txt_ATNR.Location = new System.Drawing.Point(167, 649);
        txt_ATNR.Name = StringLookup.Get(-613152883);
        txt_ATNR.Size = new System.Drawing.Size(38, 20);
        txt_ATNR.TabIndex = 14;
        // 
        // lblKlassen
        // 
        lblKlassen.AutoSize = true;
        lblKlassen.Location = new System.Drawing.Point(52, 205);
        lblKlassen.Name = StringLookup.Get(-613137343);
        lblKlassen.Size = new System.Drawing.Size(104, 13);
        lblKlassen.TabIndex = 15;
        lblKlassen.Text = StringLookup.Get(-613152840);
        // 
        // lblGebDatum
        // 
        lblGebDatum.AutoSize = true;
        lblGebDatum.Location = new System.Drawing.Point(89, 179);
        lblGebDatum.Name = StringLookup.Get(-613152932);
        lblGebDatum.Size = new System.Drawing.Size(67, 13);
        lblGebDatum.TabIndex = 14;
        lblGebDatum.Text = StringLookup.Get(-613152950);
        // 
        // lblOrt
        // 
        lblOrt.AutoSize = true;
        lblOrt.Location = new System.Drawing.Point(113, 153);
        lblOrt.Name = StringLookup.Get(-613152904);
        lblOrt.Size = new System.Drawing.Size(43, 13);
        lblOrt.TabIndex = 13;
        lblOrt.Text = StringLookup.Get(-613152920);
        // 
        // lblStrasse
        // 
        lblStrasse.AutoSize = true;
        lblStrasse.Location = new System.Drawing.Point(115, 127);
        lblStrasse.Name = StringLookup.Get(-613125339);
        lblStrasse.Size = new System.Drawing.Size(41, 13);
        lblStrasse.TabIndex = 12;
        lblStrasse.Text = StringLookup.Get(-613152997);
        // 
        // lblNachname
        // 
        lblNachname.AutoSize = true;
        lblNachname.Location = new System.Drawing.Point(94, 101);
        lblNachname.Name = StringLookup.Get(-613124891);
        lblNachname.Size = new System.Drawing.Size(62, 13);
        lblNachname.TabIndex = 11;
        lblNachname.Text = StringLookup.Get(-613124973);
        // 
        // lblVorname
        // 
        lblVorname.AutoSize = true;
        lblVorname.Location = new System.Drawing.Point(104, 75);
        lblVorname.Name = StringLookup.Get(-613124923);
        lblVorname.Size = new System.Drawing.Size(52, 13);
        lblVorname.TabIndex = 10;
        lblVorname.Text = StringLookup.Get(-613124878);
        // 
        // lblTitel
        // 
        lblTitel.AutoSize = true;
        lblTitel.Location = new System.Drawing.Point(112, 49);
        lblTitel.Name = StringLookup.Get(-613153011);
        lblTitel.Size = new System.Drawing.Size(44, 13);
        lblTitel.TabIndex = 9;
        lblTitel.Text = StringLookup.Get(-613152963);
        // 
        // lblNummer
        // 
        lblNummer.AutoSize = true;
        lblNummer.Location = new System.Drawing.Point(101, 23);
        lblNummer.Name = StringLookup.Get(-613152977);
        lblNummer.Size = new System.Drawing.Size(55, 13);
        lblNummer.TabIndex = 8;
        lblNummer.Text = StringLookup.Get(-613125069);
        // 
        // tbClasses
        // 
        tbClasses.Enabled = false;
        tbClasses.Location = new System.Drawing.Point(162, 202);
        tbClasses.Name = StringLookup.Get(-613152547);
        tbClasses.ReadOnly = true;
        tbClasses.Size = new System.Drawing.Size(254, 20);
        tbClasses.TabIndex = 7;
        tbClasses.TabStop = false;
        // 
        // tbDateOfBirth
        // 
        tbDateOfBirth.Enabled = false;
        tbDateOfBirth.Location = new System.Drawing.Point(162, 176);
        tbDateOfBirth.Name = StringLookup.Get(-613152567);
        tbDateOfBirth.ReadOnly = true;
        tbDateOfBirth.Size = new System.Drawing.Size(100, 20);
        tbDateOfBirth.TabIndex = 6;
        tbDateOfBirth.TabStop = false;
        // 
        // tbPlace
        // 
        tbPlace.Enabled = false;
        tbPlace.Location = new System.Drawing.Point(162, 150);
        tbPlace.Name = StringLookup.Get(-613152537);
        tbPlace.ReadOnly = true;
        tbPlace.Size = new System.Drawing.Size(254, 20);
        tbPlace.TabIndex = 5;
        tbPlace.TabStop = false;
        // 
        // tbStreet
        // 
        tbStreet.Enabled = false;
        tbStreet.Location = new System.Drawing.Point(162, 124);
        tbStreet.Name = StringLookup.Get(-613124989);
        tbStreet.ReadOnly = true;
        tbStreet.Size = new System.Drawing.Size(254, 20);
        tbStreet.TabIndex = 4;
        tbStreet.TabStop = false;
        // 
        // tbLastname
        // 
        tbLastname.Enabled = false;
        tbLastname.Location = new System.Drawing.Point(162, 98);
        tbLastname.Name = StringLookup.Get(-613128247);
        tbLastname.ReadOnly = true;
        tbLastname.Size = new System.Drawing.Size(254, 20);
        tbLastname.TabIndex = 3;
        tbLastname.TabStop = false;
        // 
        // tbName
        // 
        tbName.Enabled = false;
        tbName.Location = new System.Drawing.Point(162, 72);
        tbName.Name = StringLookup.Get(-613124944);
        tbName.ReadOnly = true;
        tbName.Size = new System.Drawing.Size(254, 20);
        tbName.TabIndex = 2;
        tbName.TabStop = false;
        // 
        // tbTitle
        // 
        tbTitle.Enabled = false;
        tbTitle.Location = new System.Drawing.Point(162, 46);
        tbTitle.Name = StringLookup.Get(-613152617);
        tbTitle.ReadOnly = true;
        tbTitle.Size = new System.Drawing.Size(254, 20);
        tbTitle.TabIndex = 1;
        tbTitle.TabStop = false;
        // 
        // tbNr
        // 
        tbNr.Enabled = false;
        tbNr.Location = new System.Drawing.Point(162, 20);
        tbNr.Name = StringLookup.Get(-613152633);
        tbNr.ReadOnly = true;
        tbNr.Size = new System.Drawing.Size(100, 20);
        tbNr.TabIndex = 0;
        tbNr.TabStop = false;
        // 
        // btn_naechste
        // 
        btn_naechste.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        btn_naechste.Enabled = false;
        btn_naechste.Location = new System.Drawing.Point(34, 710);
        btn_naechste.Name = StringLookup.Get(-613152587);
        btn_naechste.Size = new System.Drawing.Size(20, 20);
        btn_naechste.TabIndex = 4;
        btn_naechste.Text = StringLookup.Get(-613152601);
        btn_naechste.UseVisualStyleBackColor = true;
        btn_naechste.Click += showNextAntrag;
        // 
        // btn_vorherige
        // 
        btn_vorherige.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        btn_vorherige.Enabled = false;
        btn_vorherige.Location = new System.Drawing.Point(14, 710);
        btn_vorherige.Name = StringLookup.Get(-613152593);
        btn_vorherige.Size = new System.Drawing.Size(20, 20);
        btn_vorherige.TabIndex = 3;
        btn_vorherige.Text = StringLookup.Get(-613152675);
        btn_vorherige.UseVisualStyleBackColor = true;
        btn_vorherige.Click += showPreviousAntrag;
        // 
        // btn_speichernundZurueck
        // 
        btn_speichernundZurueck.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        btn_speichernundZurueck.Location = new System.Drawing.Point(826, 701);
        btn_speichernundZurueck.Name = StringLookup.Get(-613152699);
        btn_speichernundZurueck.Size = new System.Drawing.Size(75, 23);
        btn_speichernundZurueck.TabIndex = 1;
        btn_speichernundZurueck.Text = StringLookup.Get(-613128734);
        btn_speichernundZurueck.UseVisualStyleBackColor = true;
        btn_speichernundZurueck.Click += btn_speichernundZurueck_Click;
        // 
        // btn_cancel
        // 
        btn_cancel.Anchor = System.Windows.Forms.AnchorStyles.Bottom | System.Windows.Forms.AnchorStyles.Left;
        btn_cancel.DialogResult = System.Windows.Forms.DialogResult.Cancel;
        btn_cancel.Location = new System.Drawing.Point(918, 701);
        btn_cancel.Name = StringLookup.Get(-613152695);
        btn_cancel.Size = new System.Drawing.Size(75, 23);
        btn_cancel.TabIndex = 2;
        btn_cancel.Text = StringLookup.Get(-613132041);
        btn_cancel.UseVisualStyleBackColor = true;
        // 
        // errorProvider1
        // 
        errorProvider1.BlinkStyle = System.Windows.Forms.ErrorBlinkStyle.NeverBlink;
        errorProvider1.ContainerControl = this;
        // 
        // TheoryExamForm
        // 
        AcceptButton = btn_speichernundZurueck;
        AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
        AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
        CancelButton = btn_cancel;
        ClientSize = new System.Drawing.Size(999, 746);
        Controls.Add(btn_naechste);
        Controls.Add(btn_vorherige);
        Controls.Add(btn_speichernundZurueck);
        Controls.Add(btn_cancel);
        Controls.Add(groupBox1);
        FormBorderStyle = System.Windows.Forms.FormBorderStyle.FixedSingle;
        Icon = (System.Drawing.Icon)resources.GetObject("$this.Icon");
        MaximizeBox = false;
        Name = FORM_NAME;
        ShowInTaskbar = false;
        Text = StringLookup.Get(-613152647);
        FormClosing += TheoryExamForm_FormClosing;
        Load += TheoryExamForm_Load;
        groupBox1.ResumeLayout(false);
        groupBox1.PerformLayout();
        pnlTheoModule.ResumeLayout(false);
        tP1KlassenEinzelt.ResumeLayout(false);
        tP2KlassenEinzelt2.ResumeLayout(false);
        panel2.ResumeLayout(false);
        panel2.PerformLayout();
        ((System.ComponentModel.ISupportInitialize)ultraCombo1).EndInit();
        pnlPraxisKlassen.ResumeLayout(false);
        pnlPraxisKlassen.PerformLayout();
        tableLayoutPraxisKlassen.ResumeLayout(false);
        ((System.ComponentModel.ISupportInitialize)errorProvider1).EndInit();
        ResumeLayout(false);
    }
}
