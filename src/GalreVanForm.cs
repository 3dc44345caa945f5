using System;
using System.Collections.Concurrent;
using System.Windows.Forms;
using System.Threading;
using System.ComponentModel;
using System.Management;

namespace GalreVan
{
    public partial class GalreVanForm : Form
    {

        /// <summary>
        /// This path starts out null and stays null until a file has been picked. Anything that
        /// reads it before then must handle the null.
        /// </summary>
        string _hexFilePath;
        /// <summary>
        /// This service starts out null. Every use needs it to have been assigned first.
        /// </summary>
        FirmwareFlashService _flashService;
        bool v4_8_0;
        bool v4_7_1;
        bool vJPEGXS_3_0;
        
        // Memory destinations
        Byte MEM_DESCRIPTORS = 0x00;
        /// <summary>
        /// The memory destinations are plain instance fields, not constants. That means they cannot
        /// be used as case labels in a switch, and any code can reassign them at run time.
        /// MEM_EQCD1 to MEM_EQCD4 take 0x01 to 0x04, so EQCD number n is simply the byte n. For
        /// example, MEM_EQCD3 is 0x03.
        /// </summary>
        Byte MEM_EQCD1 = 0x01;
        Byte MEM_EQCD2 = 0x02;
        Byte MEM_EQCD3 = 0x03;
        Byte MEM_EQCD4 = 0x04;
        Byte MEM_GBOX = 0x05;    // Hardware register in FPGA
        /// <summary>
        /// The SFP destinations are consecutive, so SFP n is 0x06 + (n - 1). For example, SFP1 is
        /// 0x06 and SFP4 is 0x09. This lines up with the four buttons buttonSFP1 to buttonSFP4
        /// declared further down.
        /// </summary>
        Byte MEM_SFP1 = 0x06;    // Fictitious destination used as location of SFP1 parameters implemented by FPGA
        Byte MEM_SFP2 = 0x07;    // Fictitious destination used as location of SFP2 parameters implemented by FPGA
        Byte MEM_SFP3 = 0x08;
        Byte MEM_SFP4 = 0x09;
        /// <summary>
        /// The codes run from 0x09 straight to 0x0B, and from 0x0D straight to 0x0F. Nothing here
        /// enforces unique values, so a new destination must be checked against every byte already
        /// listed. Each value must also stay within 0 to 255, because the type is Byte.
        /// </summary>
        Byte MEM_EEPROM = 0x0B;  // SoC EEPROM.48k bytes available
        Byte MEM_PIC_EEPROM = 0x0C; // PIC EEPROM
        Byte MEM_PIC_RAM = 0x0D;   // Hardware register in FPGA
        Byte MEM_SOC = 0x0F; // Fictitious destination used as location of Soc parameters implemented by SoC
        Byte DEVICE_SERIAL_NUMBER = 60; // System page address of the 9-byte serial number
        Byte DEV_DIAG_CMD1 = 200; // System command register
        Byte DEV_DIAG_CMD2 = 201; // Second system command register
        int TAB_CLOSED = 22; // Height of a closed menu panel

        // Internal variables
        bool comConnectedStatus = false;
        bool BN_CARD = false;
        bool BC_CARD = false;
        /// <summary>
        /// The flags from here down to ConfigResetCheckListChanged all start false. Most of them
        /// are named as the name of a control followed by "Changed", for example txtBoxHostName and
        /// txtBoxHostNameChanged. Renaming either one of a pair breaks that link for anyone
        /// searching by name.
        /// </summary>
        bool waitForSocResponse = false;
        bool txtBoxHostNameChanged = false;
        bool txtBoxPriIPAddrChanged = false;
        bool txtBoxPriSubnetMaskChanged = false;
        bool txtBoxPriGatewayChanged = false;
        /// <summary>
        /// There is one flag for the DHCP setting but two controls, rBtnPriDhcpEnable and
        /// rBtnPriDhcpDisable. The VLAN and FEC flags work the same way, and so do the Sec and OOB
        /// versions of all three.
        /// </summary>
        bool rBtnPriDhcpChanged = false;
        bool rBtnPriVlanChanged = false;
        bool rBtnPriFecChanged = false;       
        bool txtBoxSecIPAddrChanged = false;
        bool txtBoxSecSubnetMaskChanged = false;
        bool txtBoxSecGatewayChanged = false;
        bool rBtnSecDhcpChanged = false;        
        bool rBtnSecFecChanged = false;
        bool rBtnSecVlanChanged = false;
        bool txtBoxOOBIPAddrChanged = false;
        bool txtBoxOOBSubnetMaskChanged = false;
        bool txtBoxOOBGatewayChanged = false;
        bool rBtnOOBDhcpChanged = false;
        bool rBtnOOBVlanChanged = false;
        bool checkBoxBlackBurstEnableChanged = false;
        bool textBoxBBVoffsetChanged = false;
        bool textBoxBBHoffsetChanged = false;
        bool txtBoxPriVidFlowNameChanged = false;
        bool txtBoxPriVidSrcIPChanged = false;
        bool txtBoxPriVidDstIPChanged = false;
        bool txtBoxPriVidSrcPortChanged = false;
        bool txtBoxPriVidDstPortChanged = false;
        bool cBoxPriVidFrameRateChanged = false;
        bool cBoxPriVidVideoFormatChanged = false;
        bool cBoxPriVidScanModeChanged = false;
        bool cBoxPriVidSamplingFormatChanged = false;
        bool cBoxPriVidICtCpChanged = false;
        bool cBoxPriVidDynamicRangeChanged = false;
        bool cBoxPriVidColorimetryChanged = false;
        bool cBoxPriVidBitDepthChanged = false;
        bool cBoxPriCompositeDispositionChanged = false;
        bool txtBoxSecVidFlowNameChanged = false;
        bool txtBoxSecVidSrcIPChanged = false;
        bool txtBoxSecVidDstIPChanged = false;
        bool txtBoxSecVidSrcPortChanged = false;
        bool txtBoxSecVidDstPortChanged = false;
        bool checkBoxPriVidFlowStatusChanged = false;
        bool checkBoxSecVidFlowStatusChanged = false;
        bool cBoxSecVidFrameRateChanged = false;
        bool cBoxSecVidVideoFormatChanged = false;
        bool cBoxSecVidScanModeChanged = false;
        bool cBoxSecVidSamplingFormatChanged = false;
        bool cBoxSecVidICtCpChanged = false;
        bool cBoxSecVidDynamicRangeChanged = false;
        bool cBoxSecVidColorimetryChanged = false;
        bool cBoxSecVidBitDepthChanged = false;
        bool cBoxSecCompositeDispositionChanged = false;
        bool rBtnLossOfSdiInputChanged = false;        
        bool checkedListBoxPriVidPacketFilteringChanged = false;
        bool checkedListBoxSecVidPacketFilteringChanged = false;
        /// <summary>
        /// This flag is not named after a single control. Three radio buttons sit near it:
        /// bitRateAuto, bitRateFractional and bitRateInteger.
        /// </summary>
        bool bitRateSelectionChanged = false;
        bool rBtnOffsetMicroSChanged = false;
        /// <summary>
        /// This name ends in a lowercase "changed", unlike the flags around it. C# is
        /// case-sensitive, so every reference must spell it exactly this way.
        /// </summary>
        bool rBtnOffsetLineschanged = false; 
        bool txtBoxOffsetMicroSChanged = false;
        bool txtBoxOffsetLinesChanged = false;
        bool txtBoxOffsetPixelsChanged = false;
        /// <summary>
        /// Despite its cBox prefix, cBoxFrameBuffer is declared as a CheckBox. Its value is
        /// Checked, not a selected item.
        /// </summary>
        bool cBoxFrameBufferChanged = false;
        bool textBoxRequestedBitRateChanged = false;
        bool rBtnJpegXsRawChanged = false;
        bool rBtnJpegXsActiveChanged = false;
        bool checkBoxSDPoverwriteChanged = false;
        /// <summary>
        /// Dirty flags, one per editable field. The Set handler writes a field only when its flag
        /// is true, and the Get handler clears all of them after loading a slot.
        /// </summary>
        bool txtBoxPriAudFlowNameChanged = false;
        bool txtBoxPriAudSrcIPChanged = false;
        bool txtBoxPriAudDstIPChanged = false;
        bool txtBoxPriAudSrcPortChanged = false;
        bool txtBoxPriAudDstPortChanged = false;
        bool txtBoxSecAudFlowNameChanged = false;
        bool txtBoxSecAudSrcIPChanged = false;
        bool txtBoxSecAudDstIPChanged = false;
        bool txtBoxSecAudSrcPortChanged = false;
        bool txtBoxSecAudDstPortChanged = false;
        bool checkBoxPriAudFlowStatusChanged = false;
        bool checkBoxSecAudFlowStatusChanged = false;
        bool checkedListBoxPriAudPacketFilteringChanged = false;
        bool checkedListBoxSecAudPacketFilteringChanged = false;
        bool txtBoxPriAncFlowNameChanged = false;
        bool txtBoxPriAncSrcIPChanged = false;
        bool txtBoxPriAncDstIPChanged = false;
        bool txtBoxPriAncSrcPortChanged = false;
        bool txtBoxPriAncDstPortChanged = false;
        bool txtBoxSecAncFlowNameChanged = false;
        bool txtBoxSecAncSrcIPChanged = false;
        bool txtBoxSecAncDstIPChanged = false;
        bool txtBoxSecAncSrcPortChanged = false;
        bool txtBoxSecAncDstPortChanged = false;
        bool checkBoxPriAncFlowStatusChanged = false;
        bool checkBoxSecAncFlowStatusChanged = false;
        bool comboBoxPriPacketTimeChanged = false;
        bool comboBoxPriFormatChanged = false;
        bool comboBoxSecPacketTimeChanged = false;
        bool comboBoxSecFormatChanged = false;
        bool textBoxPriRTP_PayloadChanged = false;
        bool textBoxSecRTP_PayloadChanged = false;
        bool checkedListBoxPriAncPacketFilteringChanged = false;
        bool checkedListBoxSecAncPacketFilteringChanged = false;
        /// <summary>
        /// These flag names keep the spelling "Resgistry" used by the text boxes they match.
        /// References must use that exact spelling.
        /// </summary>
        bool textBoxNMOSResgistryAddressChanged = false;
        bool textBoxNMOSResgistryPortChanged = false;
        bool textBoxNMOSDNSRegServiceChanged = false;
        bool textBoxNMOSDNSServAddrChanged = false;
        bool textBoxNMOSMDNSServAddrChanged = false;
        bool checkedListBoxNMOSRegistryModeChanged = false;
        bool checkBoxNMOSMDNSChanged = false;
        /// <summary>
        /// cBoxPTP_Mode, cBoxPTP_Master and cBoxPTP_SourceSelection are CheckedListBox controls,
        /// even though they carry the cBox prefix. A CheckedListBox lets more than one item be
        /// checked at the same time unless code unchecks the others. Code that expects a single
        /// choice cannot count on the control to enforce it.
        /// </summary>
        bool cBoxPTP_ModeChanged = false;
        bool cBoxPTP_MasterChanged = false;
        bool cBoxPTP_SourceSelectionChanged = false;
        /// <summary>
        /// The labelPriPTP… and labelSecPTP… fields these flags follow are declared as TextBox, not
        /// Label. So they are editable and raise TextChanged like any other input box, despite
        /// their names.
        /// </summary>
        bool labelPriPTPdomainChanged = false;
        bool labelPriPTPvlanChanged = false;
        bool labelPriPTPdscpChanged = false;
        bool labelSecPTPdomainChanged = false;
        bool labelSecPTPvlanChanged = false;
        bool labelSecPTPdscpChanged = false;
        bool labelPriPTPGrandMasterIDChanged = false;
        bool labelSecPTPGrandMasterIDChanged = false;        
        bool SoC_present = false;
        /// <summary>
        /// ConfigResetCheckList is a CheckedListBox. Its CheckedItems can hold zero, one or several
        /// entries at once.
        /// </summary>
        bool ConfigResetCheckListChanged = false;
        // Device start time
        int clickCntr = 0;
        /// <summary>
        /// Until it is assigned, this holds DateTime.MinValue. Subtracting it from DateTime.Now
        /// before then gives a span of more than two thousand years, not an elapsed run time.
        /// </summary>
        DateTime adminStartTime;

        #region Windows Form Designer generated code

        /// <summary>
        /// Creates the form's controls, lays them out and wires their events.
        /// </summary>
        private void InitializeComponent()
        {
            this.components = new System.ComponentModel.Container();
            System.Windows.Forms.TreeNode treeNode1 = new System.Windows.Forms.TreeNode("Unit info");
            System.Windows.Forms.TreeNode treeNode2 = new System.Windows.Forms.TreeNode("Interface");
            System.Windows.Forms.TreeNode treeNode3 = new System.Windows.Forms.TreeNode("Video");
            System.Windows.Forms.TreeNode treeNode4 = new System.Windows.Forms.TreeNode("Audio 1");
            System.Windows.Forms.TreeNode treeNode5 = new System.Windows.Forms.TreeNode("Audio 2");
            System.Windows.Forms.TreeNode treeNode6 = new System.Windows.Forms.TreeNode("Audio 3");
            System.Windows.Forms.TreeNode treeNode7 = new System.Windows.Forms.TreeNode("Audio 4");
            System.Windows.Forms.TreeNode treeNode8 = new System.Windows.Forms.TreeNode("Audio mapping");
            System.Windows.Forms.TreeNode treeNode9 = new System.Windows.Forms.TreeNode("Ancillary");
            System.Windows.Forms.TreeNode treeNode10 = new System.Windows.Forms.TreeNode("Channel 1", new System.Windows.Forms.TreeNode[] {
                        treeNode3,
                        treeNode4,
                        treeNode5,
                        treeNode6,
                        treeNode7,
                        treeNode8,
                        treeNode9});
            System.Windows.Forms.TreeNode treeNode11 = new System.Windows.Forms.TreeNode("Video");
            System.Windows.Forms.TreeNode treeNode12 = new System.Windows.Forms.TreeNode("Audio 1");
            System.Windows.Forms.TreeNode treeNode13 = new System.Windows.Forms.TreeNode("Audio 2");
            System.Windows.Forms.TreeNode treeNode14 = new System.Windows.Forms.TreeNode("Audio 3");
            System.Windows.Forms.TreeNode treeNode15 = new System.Windows.Forms.TreeNode("Audio 4");
            System.Windows.Forms.TreeNode treeNode16 = new System.Windows.Forms.TreeNode("Audio mapping");
            System.Windows.Forms.TreeNode treeNode17 = new System.Windows.Forms.TreeNode("Ancillary");
            System.Windows.Forms.TreeNode treeNode18 = new System.Windows.Forms.TreeNode("Channel 2", new System.Windows.Forms.TreeNode[] {
                        treeNode11,
                        treeNode12,
                        treeNode13,
                        treeNode14,
                        treeNode15,
                        treeNode16,
                        treeNode17});
            System.Windows.Forms.TreeNode treeNode19 = new System.Windows.Forms.TreeNode("Video");
            System.Windows.Forms.TreeNode treeNode20 = new System.Windows.Forms.TreeNode("Audio 1");
            System.Windows.Forms.TreeNode treeNode21 = new System.Windows.Forms.TreeNode("Audio 2");
            System.Windows.Forms.TreeNode treeNode22 = new System.Windows.Forms.TreeNode("Audio 3");
            System.Windows.Forms.TreeNode treeNode23 = new System.Windows.Forms.TreeNode("Audio 4");
            System.Windows.Forms.TreeNode treeNode24 = new System.Windows.Forms.TreeNode("Audio mapping");
            System.Windows.Forms.TreeNode treeNode25 = new System.Windows.Forms.TreeNode("Ancillary");
            System.Windows.Forms.TreeNode treeNode26 = new System.Windows.Forms.TreeNode("Channel 3", new System.Windows.Forms.TreeNode[] {
                        treeNode19,
                        treeNode20,
                        treeNode21,
                        treeNode22,
                        treeNode23,
                        treeNode24,
                        treeNode25});
            System.Windows.Forms.TreeNode treeNode27 = new System.Windows.Forms.TreeNode("Video");
            System.Windows.Forms.TreeNode treeNode28 = new System.Windows.Forms.TreeNode("Audio 1");
            System.Windows.Forms.TreeNode treeNode29 = new System.Windows.Forms.TreeNode("Audio 2");
            System.Windows.Forms.TreeNode treeNode30 = new System.Windows.Forms.TreeNode("Audio 3");
            System.Windows.Forms.TreeNode treeNode31 = new System.Windows.Forms.TreeNode("Audio 4");
            System.Windows.Forms.TreeNode treeNode32 = new System.Windows.Forms.TreeNode("Audio mapping");
            System.Windows.Forms.TreeNode treeNode33 = new System.Windows.Forms.TreeNode("Ancillary");
            System.Windows.Forms.TreeNode treeNode34 = new System.Windows.Forms.TreeNode("Channel 4", new System.Windows.Forms.TreeNode[] {
                        treeNode27,
                        treeNode28,
                        treeNode29,
                        treeNode30,
                        treeNode31,
                        treeNode32,
                        treeNode33});
            System.Windows.Forms.TreeNode treeNode35 = new System.Windows.Forms.TreeNode("NMOS");
            System.Windows.Forms.TreeNode treeNode36 = new System.Windows.Forms.TreeNode("PTP");
            System.Windows.Forms.TreeNode treeNode37 = new System.Windows.Forms.TreeNode("Settings");
            System.Windows.Forms.TreeNode treeNode38 = new System.Windows.Forms.TreeNode("BN880", new System.Windows.Forms.TreeNode[] {
                        treeNode1,
                        treeNode2,
                        treeNode10,
                        treeNode18,
                        treeNode26,
                        treeNode34,
                        treeNode35,
                        treeNode36,
                        treeNode37});
            this.fileTabPanel = new System.Windows.Forms.Panel();
            this.btnFile = new System.Windows.Forms.Button();
            this.btnConnect2 = new System.Windows.Forms.Button();
            this.btnFirmwareUpgrade = new System.Windows.Forms.Button();
            this.aboutTabPanel = new System.Windows.Forms.Panel();
            this.btnHelp = new System.Windows.Forms.Button();
            this.btnAbout2 = new System.Windows.Forms.Button();
            this.groupBox1 = new System.Windows.Forms.GroupBox();
            this.label1 = new System.Windows.Forms.Label();
            this.cBoxComPort = new System.Windows.Forms.ComboBox();
            this.btnConnect = new System.Windows.Forms.Button();
            this.progressBar1 = new System.Windows.Forms.ProgressBar();
            this.groupBox21 = new System.Windows.Forms.GroupBox();
            this.ConnectionStatTxt = new System.Windows.Forms.Label();
            this.labelDate = new System.Windows.Forms.Label();
            this.textBoxTabCover = new System.Windows.Forms.TextBox();
            this.treeViewDevice = new System.Windows.Forms.TreeView();
            this.tabControlBC880 = new System.Windows.Forms.TabControl();
            this.tabPageUnitInfo = new System.Windows.Forms.TabPage();
            this.groupBox12 = new System.Windows.Forms.GroupBox();
            this.label70 = new System.Windows.Forms.Label();
            this.labelCardType = new System.Windows.Forms.Label();
            this.label71 = new System.Windows.Forms.Label();
            this.labelCardFunction = new System.Windows.Forms.Label();
            this.label72 = new System.Windows.Forms.Label();
            this.labelCardHW = new System.Windows.Forms.Label();
            this.label73 = new System.Windows.Forms.Label();
            this.labelCardFW = new System.Windows.Forms.Label();
            this.label74 = new System.Windows.Forms.Label();
            this.labelCardSerial = new System.Windows.Forms.Label();
            this.groupBox16 = new System.Windows.Forms.GroupBox();
            this.groupBoxProgram1 = new System.Windows.Forms.GroupBox();
            this.label58 = new System.Windows.Forms.Label();
            this.labelProg1Version = new System.Windows.Forms.Label();
            this.groupBoxProgram2 = new System.Windows.Forms.GroupBox();
            this.label59 = new System.Windows.Forms.Label();
            this.labelProg2Version = new System.Windows.Forms.Label();
            this.groupBoxProgram3 = new System.Windows.Forms.GroupBox();
            this.label60 = new System.Windows.Forms.Label();
            this.labelProg3Version = new System.Windows.Forms.Label();
            this.btnGetDeviceFirmware = new System.Windows.Forms.Button();
            this.groupBoxSFPinfo = new System.Windows.Forms.GroupBox();
            this.buttonSFP1 = new System.Windows.Forms.Button();
            this.buttonSFP2 = new System.Windows.Forms.Button();
            this.buttonSFP3 = new System.Windows.Forms.Button();
            this.buttonSFP4 = new System.Windows.Forms.Button();
            this.label75 = new System.Windows.Forms.Label();
            this.labelSfpManufacturer = new System.Windows.Forms.Label();
            this.label76 = new System.Windows.Forms.Label();
            this.labelSfpManufacturerType = new System.Windows.Forms.Label();
            this.label77 = new System.Windows.Forms.Label();
            this.labelSfpTemp = new System.Windows.Forms.Label();
            this.labelSfpTempStatus = new System.Windows.Forms.Label();
            this.label78 = new System.Windows.Forms.Label();
            this.labelSfpVoltage = new System.Windows.Forms.Label();
            this.labelSfpVoltageStat = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.label85 = new System.Windows.Forms.Label();
            this.label79 = new System.Windows.Forms.Label();
            this.labelSfpSigDirCh1 = new System.Windows.Forms.Label();
            this.labelSfpSigDirCh2 = new System.Windows.Forms.Label();
            this.label80 = new System.Windows.Forms.Label();
            this.labelSfpWavelengthCh1 = new System.Windows.Forms.Label();
            this.labelSfpWavelengthCh2 = new System.Windows.Forms.Label();
            this.label81 = new System.Windows.Forms.Label();
            this.labelSfpBiasCurCh1 = new System.Windows.Forms.Label();
            this.labelSfpBiasCurStatCh1 = new System.Windows.Forms.Label();
            this.labelSfpBiasCurCh2 = new System.Windows.Forms.Label();
            this.labelSfpBiasCurStatCh2 = new System.Windows.Forms.Label();
            this.label82 = new System.Windows.Forms.Label();
            this.labelSfpOpticPwrCh1 = new System.Windows.Forms.Label();
            this.labelSfpOpticPwrStatCh1 = new System.Windows.Forms.Label();
            this.labelSfpOpticPwrCh2 = new System.Windows.Forms.Label();
            this.labelSfpOpticPwrStatCh2 = new System.Windows.Forms.Label();
            this.groupBoxSFPopticalPwr = new System.Windows.Forms.GroupBox();
            this.barOpticPwrCh1 = new System.Windows.Forms.PictureBox();
            this.barOpticPwrCh2 = new System.Windows.Forms.PictureBox();
            this.labelOpticPowerBarCh1 = new System.Windows.Forms.Label();
            this.labelOpticPowerBarCh2 = new System.Windows.Forms.Label();
            this.btnGetUnitParams = new System.Windows.Forms.Button();
            this.tabPageHost = new System.Windows.Forms.TabPage();
            this.tabPageVideo = new System.Windows.Forms.TabPage();
            this.tabPageAudio = new System.Windows.Forms.TabPage();
            this.tabPageAudMap = new System.Windows.Forms.TabPage();
            this.tabPageAncillary = new System.Windows.Forms.TabPage();
            this.tabPageNMOS = new System.Windows.Forms.TabPage();
            this.tabPagePTP = new System.Windows.Forms.TabPage();
            this.tabPageSettings = new System.Windows.Forms.TabPage();
            this.groupBox27 = new System.Windows.Forms.GroupBox();
            this.label145 = new System.Windows.Forms.Label();
            this.ConfigResetCheckList = new System.Windows.Forms.CheckedListBox();
            this.btnResetConfig = new System.Windows.Forms.Button();
            this.tabPageAdvanced = new System.Windows.Forms.TabPage();
            this.GarrizaGroupBox = new System.Windows.Forms.GroupBox();
            this.label103 = new System.Windows.Forms.Label();
            this.txtPasswordBox = new System.Windows.Forms.TextBox();
            this.btnPasswordUnlock = new System.Windows.Forms.Button();
            this.label45 = new System.Windows.Forms.Label();
            this.btnShowInitParams = new System.Windows.Forms.Button();
            this.btnRunIntDiagnositics = new System.Windows.Forms.Button();
            this.btnDeviceLogReset = new System.Windows.Forms.Button();
            this.richTxtGarrizaUseCOMread = new System.Windows.Forms.RichTextBox();
            this.btnClearTextBox = new System.Windows.Forms.Button();
            this.groupBoxDeviceControl = new System.Windows.Forms.GroupBox();
            this.tabControlPRBS = new System.Windows.Forms.TabControl();
            this.tabPagePrbsCh1 = new System.Windows.Forms.TabPage();
            this.rBtnPrbsGenCh1 = new System.Windows.Forms.RadioButton();
            this.rBtnPrbsCheckCh1 = new System.Windows.Forms.RadioButton();
            this.label90 = new System.Windows.Forms.Label();
            this.cBoxPRBS_ch1_rate = new System.Windows.Forms.ComboBox();
            this.label95 = new System.Windows.Forms.Label();
            this.cBoxPRBS_ch1_checkMode = new System.Windows.Forms.ComboBox();
            this.checkBoxPrbsInvertDataCh1 = new System.Windows.Forms.CheckBox();
            this.btnPRBS_ch1_run = new System.Windows.Forms.Button();
            this.btnPRBS_ch1_Refresh = new System.Windows.Forms.Button();
            this.labelPrbsStatusCh1 = new System.Windows.Forms.Label();
            this.tabPagePrbsCh2 = new System.Windows.Forms.TabPage();
            this.rBtnPrbsGenCh2 = new System.Windows.Forms.RadioButton();
            this.rBtnPrbsCheckCh2 = new System.Windows.Forms.RadioButton();
            this.label99 = new System.Windows.Forms.Label();
            this.cBoxPRBS_ch2_rate = new System.Windows.Forms.ComboBox();
            this.label100 = new System.Windows.Forms.Label();
            this.cBoxPRBS_ch2_checkMode = new System.Windows.Forms.ComboBox();
            this.checkBoxPrbsInvertDataCh2 = new System.Windows.Forms.CheckBox();
            this.btnPRBS_ch2_run = new System.Windows.Forms.Button();
            this.btnPRBS_ch2_Refresh = new System.Windows.Forms.Button();
            this.labelPrbsStatusCh2 = new System.Windows.Forms.Label();
            this.tabPagePrbsCh3 = new System.Windows.Forms.TabPage();
            this.rBtnPrbsGenCh3 = new System.Windows.Forms.RadioButton();
            this.rBtnPrbsCheckCh3 = new System.Windows.Forms.RadioButton();
            this.label105 = new System.Windows.Forms.Label();
            this.cBoxPRBS_ch3_rate = new System.Windows.Forms.ComboBox();
            this.label114 = new System.Windows.Forms.Label();
            this.cBoxPRBS_ch3_checkMode = new System.Windows.Forms.ComboBox();
            this.checkBoxPrbsInvertDataCh3 = new System.Windows.Forms.CheckBox();
            this.btnPRBS_ch3_run = new System.Windows.Forms.Button();
            this.btnPRBS_ch3_Refresh = new System.Windows.Forms.Button();
            this.labelPrbsStatusCh3 = new System.Windows.Forms.Label();
            this.tabPagePrbsCh4 = new System.Windows.Forms.TabPage();
            this.rBtnPrbsGenCh4 = new System.Windows.Forms.RadioButton();
            this.rBtnPrbsCheckCh4 = new System.Windows.Forms.RadioButton();
            this.label201 = new System.Windows.Forms.Label();
            this.cBoxPRBS_ch4_rate = new System.Windows.Forms.ComboBox();
            this.label202 = new System.Windows.Forms.Label();
            this.cBoxPRBS_ch4_checkMode = new System.Windows.Forms.ComboBox();
            this.checkBoxPrbsInvertDataCh4 = new System.Windows.Forms.CheckBox();
            this.btnPRBS_ch4_run = new System.Windows.Forms.Button();
            this.btnPRBS_ch4_Refresh = new System.Windows.Forms.Button();
            this.labelPrbsStatusCh4 = new System.Windows.Forms.Label();
            this.groupBox17 = new System.Windows.Forms.GroupBox();
            this.btnUartReadTest = new System.Windows.Forms.Button();
            this.label89 = new System.Windows.Forms.Label();
            this.labelUartNoReadTest = new System.Windows.Forms.Label();
            this.label88 = new System.Windows.Forms.Label();
            this.labelUartNoReadFailTest = new System.Windows.Forms.Label();
            this.groupBoxEQCD1 = new System.Windows.Forms.GroupBox();
            this.labelAddrMem = new System.Windows.Forms.Label();
            this.textBoxAddrEQCD1 = new System.Windows.Forms.TextBox();
            this.label61 = new System.Windows.Forms.Label();
            this.textBoxDataEQCD1 = new System.Windows.Forms.TextBox();
            this.btnEQCD1_Get = new System.Windows.Forms.Button();
            this.btnEQCD1_Set = new System.Windows.Forms.Button();
            this.groupBoxEQCD2 = new System.Windows.Forms.GroupBox();
            this.label64 = new System.Windows.Forms.Label();
            this.textBoxAddrEQCD2 = new System.Windows.Forms.TextBox();
            this.label63 = new System.Windows.Forms.Label();
            this.textBoxDataEQCD2 = new System.Windows.Forms.TextBox();
            this.btnEQCD2_Get = new System.Windows.Forms.Button();
            this.btnEQCD2_Set = new System.Windows.Forms.Button();
            this.groupBoxEQCD3 = new System.Windows.Forms.GroupBox();
            this.label66 = new System.Windows.Forms.Label();
            this.textBoxAddrEQCD3 = new System.Windows.Forms.TextBox();
            this.label65 = new System.Windows.Forms.Label();
            this.textBoxDataEQCD3 = new System.Windows.Forms.TextBox();
            this.btnEQCD3_Get = new System.Windows.Forms.Button();
            this.btnEQCD3_Set = new System.Windows.Forms.Button();
            this.groupBoxEQCD4 = new System.Windows.Forms.GroupBox();
            this.label68 = new System.Windows.Forms.Label();
            this.textBoxAddrEQCD4 = new System.Windows.Forms.TextBox();
            this.label67 = new System.Windows.Forms.Label();
            this.textBoxDataEQCD4 = new System.Windows.Forms.TextBox();
            this.btnEQCD4_Get = new System.Windows.Forms.Button();
            this.btnEQCD4_Set = new System.Windows.Forms.Button();
            this.groupBox3 = new System.Windows.Forms.GroupBox();
            this.btnFlash = new System.Windows.Forms.Button();
            this.txtSerialNumber = new System.Windows.Forms.TextBox();
            this.btnSerialNumberSet = new System.Windows.Forms.Button();
            this.btnBootMode = new System.Windows.Forms.Button();
            this.groupBoxPriVidPacketFiltering = new System.Windows.Forms.GroupBox();
            this.groupBoxSecVidPacketFiltering = new System.Windows.Forms.GroupBox();
            this.groupBoxPriAudPacketFiltering = new System.Windows.Forms.GroupBox();
            this.groupBoxPriAncPacketFiltering = new System.Windows.Forms.GroupBox();
            this.serialPort1 = new System.IO.Ports.SerialPort(this.components);
            this.timer1 = new System.Windows.Forms.Timer(this.components);
            this.SuspendLayout();
            // 
            // fileTabPanel
            // 
            this.fileTabPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.fileTabPanel.Controls.Add(this.btnFile);
            this.fileTabPanel.Controls.Add(this.btnConnect2);
            this.fileTabPanel.Controls.Add(this.btnFirmwareUpgrade);
            this.fileTabPanel.Location = new System.Drawing.Point(0, 0);
            this.fileTabPanel.Name = "fileTabPanel";
            this.fileTabPanel.Size = new System.Drawing.Size(130, 22);
            this.fileTabPanel.TabIndex = 0;
            // 
            // btnFile
            // 
            this.btnFile.Location = new System.Drawing.Point(0, 0);
            this.btnFile.Name = "btnFile";
            this.btnFile.Size = new System.Drawing.Size(128, 22);
            this.btnFile.TabIndex = 0;
            this.btnFile.Text = "File";
            this.btnFile.UseVisualStyleBackColor = true;
            this.btnFile.Click += new System.EventHandler(this.btnFile_Click);
            // 
            // btnConnect2
            // 
            this.btnConnect2.Location = new System.Drawing.Point(0, 22);
            this.btnConnect2.Name = "btnConnect2";
            this.btnConnect2.Size = new System.Drawing.Size(128, 22);
            this.btnConnect2.TabIndex = 1;
            this.btnConnect2.Text = "Connect";
            this.btnConnect2.UseVisualStyleBackColor = true;
            this.btnConnect2.Click += new System.EventHandler(this.btnConnect2_Click);
            // 
            // btnFirmwareUpgrade
            // 
            this.btnFirmwareUpgrade.Location = new System.Drawing.Point(0, 44);
            this.btnFirmwareUpgrade.Name = "btnFirmwareUpgrade";
            this.btnFirmwareUpgrade.Size = new System.Drawing.Size(128, 22);
            this.btnFirmwareUpgrade.TabIndex = 2;
            this.btnFirmwareUpgrade.Text = "Firmware upgrade";
            this.btnFirmwareUpgrade.UseVisualStyleBackColor = true;
            this.btnFirmwareUpgrade.Click += new System.EventHandler(this.btnFirmwareUpgrade_Click);
            // 
            // aboutTabPanel
            // 
            this.aboutTabPanel.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
            this.aboutTabPanel.Controls.Add(this.btnHelp);
            this.aboutTabPanel.Controls.Add(this.btnAbout2);
            this.aboutTabPanel.Location = new System.Drawing.Point(130, 0);
            this.aboutTabPanel.Name = "aboutTabPanel";
            this.aboutTabPanel.Size = new System.Drawing.Size(130, 22);
            this.aboutTabPanel.TabIndex = 0;
            // 
            // btnHelp
            // 
            this.btnHelp.Location = new System.Drawing.Point(0, 0);
            this.btnHelp.Name = "btnHelp";
            this.btnHelp.Size = new System.Drawing.Size(128, 22);
            this.btnHelp.TabIndex = 0;
            this.btnHelp.Text = "Help";
            this.btnHelp.UseVisualStyleBackColor = true;
            this.btnHelp.Click += new System.EventHandler(this.btnHelp_Click);
            // 
            // btnAbout2
            // 
            this.btnAbout2.Location = new System.Drawing.Point(0, 22);
            this.btnAbout2.Name = "btnAbout2";
            this.btnAbout2.Size = new System.Drawing.Size(128, 22);
            this.btnAbout2.TabIndex = 1;
            this.btnAbout2.Text = "About";
            this.btnAbout2.UseVisualStyleBackColor = true;
            this.btnAbout2.Click += new System.EventHandler(this.btnAbout2_Click);
            // 
            // groupBox1
            // 
            this.groupBox1.Controls.Add(this.label1);
            this.groupBox1.Controls.Add(this.cBoxComPort);
            this.groupBox1.Controls.Add(this.btnConnect);
            this.groupBox1.Controls.Add(this.progressBar1);
            this.groupBox1.Location = new System.Drawing.Point(12, 28);
            this.groupBox1.Name = "groupBox1";
            this.groupBox1.Size = new System.Drawing.Size(600, 56);
            this.groupBox1.TabIndex = 0;
            this.groupBox1.Text = "Connection";
            // 
            // label1
            // 
            this.label1.AutoSize = true;
            this.label1.Location = new System.Drawing.Point(10, 25);
            this.label1.Name = "label1";
            this.label1.TabIndex = 0;
            this.label1.Text = "COM port:";
            // 
            // cBoxComPort
            // 
            this.cBoxComPort.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxComPort.FormattingEnabled = true;
            this.cBoxComPort.Location = new System.Drawing.Point(80, 21);
            this.cBoxComPort.Name = "cBoxComPort";
            this.cBoxComPort.Size = new System.Drawing.Size(260, 21);
            this.cBoxComPort.TabIndex = 1;
            this.cBoxComPort.DropDown += new System.EventHandler(this.cBoxComPort_DropDown);
            // 
            // btnConnect
            // 
            this.btnConnect.Location = new System.Drawing.Point(350, 19);
            this.btnConnect.Name = "btnConnect";
            this.btnConnect.Size = new System.Drawing.Size(100, 25);
            this.btnConnect.TabIndex = 2;
            this.btnConnect.Text = "Connect";
            this.btnConnect.UseVisualStyleBackColor = true;
            this.btnConnect.Click += new System.EventHandler(this.btnConnect_Click);
            // 
            // progressBar1
            // 
            this.progressBar1.Location = new System.Drawing.Point(460, 21);
            this.progressBar1.Name = "progressBar1";
            this.progressBar1.Size = new System.Drawing.Size(130, 21);
            this.progressBar1.TabIndex = 3;
            // 
            // groupBox21
            // 
            this.groupBox21.Controls.Add(this.ConnectionStatTxt);
            this.groupBox21.Controls.Add(this.labelDate);
            this.groupBox21.Location = new System.Drawing.Point(620, 28);
            this.groupBox21.Name = "groupBox21";
            this.groupBox21.Size = new System.Drawing.Size(668, 56);
            this.groupBox21.TabIndex = 0;
            this.groupBox21.Text = "Status";
            // 
            // ConnectionStatTxt
            // 
            this.ConnectionStatTxt.AutoSize = true;
            this.ConnectionStatTxt.Location = new System.Drawing.Point(10, 25);
            this.ConnectionStatTxt.Name = "ConnectionStatTxt";
            this.ConnectionStatTxt.TabIndex = 0;
            this.ConnectionStatTxt.Text = "Connection status";
            this.ConnectionStatTxt.MouseClick += new System.Windows.Forms.MouseEventHandler(this.ConnectionStatTxt_MouseClick);
            // 
            // labelDate
            // 
            this.labelDate.AutoSize = true;
            this.labelDate.Location = new System.Drawing.Point(500, 25);
            this.labelDate.Name = "labelDate";
            this.labelDate.TabIndex = 1;
            this.labelDate.Text = "-";
            // 
            // textBoxTabCover
            // 
            this.textBoxTabCover.BackColor = System.Drawing.SystemColors.Control;
            this.textBoxTabCover.BorderStyle = System.Windows.Forms.BorderStyle.None;
            this.textBoxTabCover.Location = new System.Drawing.Point(240, 92);
            this.textBoxTabCover.Name = "textBoxTabCover";
            this.textBoxTabCover.ReadOnly = true;
            this.textBoxTabCover.Size = new System.Drawing.Size(1048, 22);
            this.textBoxTabCover.TabIndex = 0;
            this.textBoxTabCover.TabStop = false;
            // 
            // treeViewDevice
            // 
            this.treeViewDevice.HideSelection = false;
            treeNode1.Name = "treeNodeUnitInfo";
            treeNode1.Text = "Unit info";
            treeNode2.Name = "treeNodeInterface";
            treeNode2.Text = "Interface";
            treeNode3.Name = "treeNodeCh1Vid";
            treeNode3.Text = "Video";
            treeNode4.Name = "treeNodeCh1Aud1";
            treeNode4.Text = "Audio 1";
            treeNode5.Name = "treeNodeCh1Aud2";
            treeNode5.Text = "Audio 2";
            treeNode6.Name = "treeNodeCh1Aud3";
            treeNode6.Text = "Audio 3";
            treeNode7.Name = "treeNodeCh1Aud4";
            treeNode7.Text = "Audio 4";
            treeNode8.Name = "treeNodeCh1AudMapping";
            treeNode8.Text = "Audio mapping";
            treeNode9.Name = "treeNodeCh1Anc";
            treeNode9.Text = "Ancillary";
            treeNode10.Name = "treeNodeCh1";
            treeNode10.Text = "Channel 1";
            treeNode11.Name = "treeNodeCh2Vid";
            treeNode11.Text = "Video";
            treeNode12.Name = "treeNodeCh2Aud1";
            treeNode12.Text = "Audio 1";
            treeNode13.Name = "treeNodeCh2Aud2";
            treeNode13.Text = "Audio 2";
            treeNode14.Name = "treeNodeCh2Aud3";
            treeNode14.Text = "Audio 3";
            treeNode15.Name = "treeNodeCh2Aud4";
            treeNode15.Text = "Audio 4";
            treeNode16.Name = "treeNodeCh2AudMapping";
            treeNode16.Text = "Audio mapping";
            treeNode17.Name = "treeNodeCh2Anc";
            treeNode17.Text = "Ancillary";
            treeNode18.Name = "treeNodeCh2";
            treeNode18.Text = "Channel 2";
            treeNode19.Name = "treeNodeCh3Vid";
            treeNode19.Text = "Video";
            treeNode20.Name = "treeNodeCh3Aud1";
            treeNode20.Text = "Audio 1";
            treeNode21.Name = "treeNodeCh3Aud2";
            treeNode21.Text = "Audio 2";
            treeNode22.Name = "treeNodeCh3Aud3";
            treeNode22.Text = "Audio 3";
            treeNode23.Name = "treeNodeCh3Aud4";
            treeNode23.Text = "Audio 4";
            treeNode24.Name = "treeNodeCh3AudMapping";
            treeNode24.Text = "Audio mapping";
            treeNode25.Name = "treeNodeCh3Anc";
            treeNode25.Text = "Ancillary";
            treeNode26.Name = "treeNodeCh3";
            treeNode26.Text = "Channel 3";
            treeNode27.Name = "treeNodeCh4Vid";
            treeNode27.Text = "Video";
            treeNode28.Name = "treeNodeCh4Aud1";
            treeNode28.Text = "Audio 1";
            treeNode29.Name = "treeNodeCh4Aud2";
            treeNode29.Text = "Audio 2";
            treeNode30.Name = "treeNodeCh4Aud3";
            treeNode30.Text = "Audio 3";
            treeNode31.Name = "treeNodeCh4Aud4";
            treeNode31.Text = "Audio 4";
            treeNode32.Name = "treeNodeCh4AudMapping";
            treeNode32.Text = "Audio mapping";
            treeNode33.Name = "treeNodeCh4Anc";
            treeNode33.Text = "Ancillary";
            treeNode34.Name = "treeNodeCh4";
            treeNode34.Text = "Channel 4";
            treeNode35.Name = "treeNodeNMOS";
            treeNode35.Text = "NMOS";
            treeNode36.Name = "treeNodePTP";
            treeNode36.Text = "PTP";
            treeNode37.Name = "treeNodeSettings";
            treeNode37.Text = "Settings";
            treeNode38.Name = "treeNodeBN880";
            treeNode38.Text = "BN880";
            this.treeViewDevice.Nodes.AddRange(new System.Windows.Forms.TreeNode[] {
                        treeNode38});
            this.treeViewDevice.Location = new System.Drawing.Point(12, 92);
            this.treeViewDevice.Name = "treeViewDevice";
            this.treeViewDevice.Size = new System.Drawing.Size(220, 676);
            this.treeViewDevice.TabIndex = 0;
            this.treeViewDevice.AfterSelect += new System.Windows.Forms.TreeViewEventHandler(this.treeViewDevice_AfterSelect);
            // 
            // tabControlBC880
            // 
            this.tabControlBC880.Controls.Add(this.tabPageUnitInfo);
            this.tabControlBC880.Controls.Add(this.tabPageHost);
            this.tabControlBC880.Controls.Add(this.tabPageVideo);
            this.tabControlBC880.Controls.Add(this.tabPageAudio);
            this.tabControlBC880.Controls.Add(this.tabPageAudMap);
            this.tabControlBC880.Controls.Add(this.tabPageAncillary);
            this.tabControlBC880.Controls.Add(this.tabPageNMOS);
            this.tabControlBC880.Controls.Add(this.tabPagePTP);
            this.tabControlBC880.Controls.Add(this.tabPageSettings);
            this.tabControlBC880.Location = new System.Drawing.Point(240, 92);
            this.tabControlBC880.Name = "tabControlBC880";
            this.tabControlBC880.SelectedIndex = 0;
            this.tabControlBC880.Size = new System.Drawing.Size(1048, 676);
            this.tabControlBC880.TabIndex = 0;
            // 
            // tabPageUnitInfo
            // 
            this.tabPageUnitInfo.Controls.Add(this.groupBox12);
            this.tabPageUnitInfo.Controls.Add(this.groupBox16);
            this.tabPageUnitInfo.Controls.Add(this.groupBoxSFPinfo);
            this.tabPageUnitInfo.Controls.Add(this.btnGetUnitParams);
            this.tabPageUnitInfo.Location = new System.Drawing.Point(4, 22);
            this.tabPageUnitInfo.Name = "tabPageUnitInfo";
            this.tabPageUnitInfo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageUnitInfo.Size = new System.Drawing.Size(1040, 650);
            this.tabPageUnitInfo.Text = "Unit info";
            this.tabPageUnitInfo.UseVisualStyleBackColor = true;
            // 
            // groupBox12
            // 
            this.groupBox12.Controls.Add(this.label70);
            this.groupBox12.Controls.Add(this.labelCardType);
            this.groupBox12.Controls.Add(this.label71);
            this.groupBox12.Controls.Add(this.labelCardFunction);
            this.groupBox12.Controls.Add(this.label72);
            this.groupBox12.Controls.Add(this.labelCardHW);
            this.groupBox12.Controls.Add(this.label73);
            this.groupBox12.Controls.Add(this.labelCardFW);
            this.groupBox12.Controls.Add(this.label74);
            this.groupBox12.Controls.Add(this.labelCardSerial);
            this.groupBox12.Location = new System.Drawing.Point(6, 6);
            this.groupBox12.Name = "groupBox12";
            this.groupBox12.Size = new System.Drawing.Size(500, 190);
            this.groupBox12.TabIndex = 0;
            this.groupBox12.Text = "Unit";
            // 
            // label70
            // 
            this.label70.AutoSize = true;
            this.label70.Location = new System.Drawing.Point(12, 28);
            this.label70.Name = "label70";
            this.label70.TabIndex = 0;
            this.label70.Text = "Card type:";
            // 
            // labelCardType
            // 
            this.labelCardType.AutoSize = true;
            this.labelCardType.Location = new System.Drawing.Point(120, 28);
            this.labelCardType.Name = "labelCardType";
            this.labelCardType.TabIndex = 1;
            this.labelCardType.Text = "-";
            // 
            // label71
            // 
            this.label71.AutoSize = true;
            this.label71.Location = new System.Drawing.Point(12, 58);
            this.label71.Name = "label71";
            this.label71.TabIndex = 2;
            this.label71.Text = "Function:";
            // 
            // labelCardFunction
            // 
            this.labelCardFunction.AutoSize = true;
            this.labelCardFunction.Location = new System.Drawing.Point(120, 58);
            this.labelCardFunction.Name = "labelCardFunction";
            this.labelCardFunction.TabIndex = 3;
            this.labelCardFunction.Text = "-";
            // 
            // label72
            // 
            this.label72.AutoSize = true;
            this.label72.Location = new System.Drawing.Point(12, 88);
            this.label72.Name = "label72";
            this.label72.TabIndex = 4;
            this.label72.Text = "Hardware:";
            // 
            // labelCardHW
            // 
            this.labelCardHW.AutoSize = true;
            this.labelCardHW.Location = new System.Drawing.Point(120, 88);
            this.labelCardHW.Name = "labelCardHW";
            this.labelCardHW.TabIndex = 5;
            this.labelCardHW.Text = "-";
            // 
            // label73
            // 
            this.label73.AutoSize = true;
            this.label73.Location = new System.Drawing.Point(12, 118);
            this.label73.Name = "label73";
            this.label73.TabIndex = 6;
            this.label73.Text = "Firmware:";
            // 
            // labelCardFW
            // 
            this.labelCardFW.AutoSize = true;
            this.labelCardFW.Location = new System.Drawing.Point(120, 118);
            this.labelCardFW.Name = "labelCardFW";
            this.labelCardFW.TabIndex = 7;
            this.labelCardFW.Text = "-";
            // 
            // label74
            // 
            this.label74.AutoSize = true;
            this.label74.Location = new System.Drawing.Point(12, 148);
            this.label74.Name = "label74";
            this.label74.TabIndex = 8;
            this.label74.Text = "Serial number:";
            // 
            // labelCardSerial
            // 
            this.labelCardSerial.AutoSize = true;
            this.labelCardSerial.Location = new System.Drawing.Point(120, 148);
            this.labelCardSerial.Name = "labelCardSerial";
            this.labelCardSerial.TabIndex = 9;
            this.labelCardSerial.Text = "-";
            // 
            // groupBox16
            // 
            this.groupBox16.Controls.Add(this.groupBoxProgram1);
            this.groupBox16.Controls.Add(this.groupBoxProgram2);
            this.groupBox16.Controls.Add(this.groupBoxProgram3);
            this.groupBox16.Controls.Add(this.btnGetDeviceFirmware);
            this.groupBox16.Location = new System.Drawing.Point(512, 6);
            this.groupBox16.Name = "groupBox16";
            this.groupBox16.Size = new System.Drawing.Size(520, 190);
            this.groupBox16.TabIndex = 1;
            this.groupBox16.Text = "Device firmware";
            // 
            // groupBoxProgram1
            // 
            this.groupBoxProgram1.Controls.Add(this.label58);
            this.groupBoxProgram1.Controls.Add(this.labelProg1Version);
            this.groupBoxProgram1.Location = new System.Drawing.Point(10, 22);
            this.groupBoxProgram1.Name = "groupBoxProgram1";
            this.groupBoxProgram1.Size = new System.Drawing.Size(160, 70);
            this.groupBoxProgram1.TabIndex = 0;
            this.groupBoxProgram1.Text = "Program 1";
            // 
            // label58
            // 
            this.label58.AutoSize = true;
            this.label58.Location = new System.Drawing.Point(10, 30);
            this.label58.Name = "label58";
            this.label58.TabIndex = 0;
            this.label58.Text = "Version:";
            // 
            // labelProg1Version
            // 
            this.labelProg1Version.AutoSize = true;
            this.labelProg1Version.Location = new System.Drawing.Point(70, 30);
            this.labelProg1Version.Name = "labelProg1Version";
            this.labelProg1Version.TabIndex = 1;
            this.labelProg1Version.Text = "-";
            // 
            // groupBoxProgram2
            // 
            this.groupBoxProgram2.Controls.Add(this.label59);
            this.groupBoxProgram2.Controls.Add(this.labelProg2Version);
            this.groupBoxProgram2.Location = new System.Drawing.Point(176, 22);
            this.groupBoxProgram2.Name = "groupBoxProgram2";
            this.groupBoxProgram2.Size = new System.Drawing.Size(160, 70);
            this.groupBoxProgram2.TabIndex = 1;
            this.groupBoxProgram2.Text = "Program 2";
            // 
            // label59
            // 
            this.label59.AutoSize = true;
            this.label59.Location = new System.Drawing.Point(10, 30);
            this.label59.Name = "label59";
            this.label59.TabIndex = 0;
            this.label59.Text = "Version:";
            // 
            // labelProg2Version
            // 
            this.labelProg2Version.AutoSize = true;
            this.labelProg2Version.Location = new System.Drawing.Point(70, 30);
            this.labelProg2Version.Name = "labelProg2Version";
            this.labelProg2Version.TabIndex = 1;
            this.labelProg2Version.Text = "-";
            // 
            // groupBoxProgram3
            // 
            this.groupBoxProgram3.Controls.Add(this.label60);
            this.groupBoxProgram3.Controls.Add(this.labelProg3Version);
            this.groupBoxProgram3.Location = new System.Drawing.Point(342, 22);
            this.groupBoxProgram3.Name = "groupBoxProgram3";
            this.groupBoxProgram3.Size = new System.Drawing.Size(160, 70);
            this.groupBoxProgram3.TabIndex = 2;
            this.groupBoxProgram3.Text = "Program 3";
            // 
            // label60
            // 
            this.label60.AutoSize = true;
            this.label60.Location = new System.Drawing.Point(10, 30);
            this.label60.Name = "label60";
            this.label60.TabIndex = 0;
            this.label60.Text = "Version:";
            // 
            // labelProg3Version
            // 
            this.labelProg3Version.AutoSize = true;
            this.labelProg3Version.Location = new System.Drawing.Point(70, 30);
            this.labelProg3Version.Name = "labelProg3Version";
            this.labelProg3Version.TabIndex = 1;
            this.labelProg3Version.Text = "-";
            // 
            // btnGetDeviceFirmware
            // 
            this.btnGetDeviceFirmware.Location = new System.Drawing.Point(10, 150);
            this.btnGetDeviceFirmware.Name = "btnGetDeviceFirmware";
            this.btnGetDeviceFirmware.Size = new System.Drawing.Size(120, 28);
            this.btnGetDeviceFirmware.TabIndex = 3;
            this.btnGetDeviceFirmware.Text = "Get firmware";
            this.btnGetDeviceFirmware.UseVisualStyleBackColor = true;
            this.btnGetDeviceFirmware.Click += new System.EventHandler(this.btnGetDeviceFirmware_Click);
            // 
            // groupBoxSFPinfo
            // 
            this.groupBoxSFPinfo.Controls.Add(this.buttonSFP1);
            this.groupBoxSFPinfo.Controls.Add(this.buttonSFP2);
            this.groupBoxSFPinfo.Controls.Add(this.buttonSFP3);
            this.groupBoxSFPinfo.Controls.Add(this.buttonSFP4);
            this.groupBoxSFPinfo.Controls.Add(this.label75);
            this.groupBoxSFPinfo.Controls.Add(this.labelSfpManufacturer);
            this.groupBoxSFPinfo.Controls.Add(this.label76);
            this.groupBoxSFPinfo.Controls.Add(this.labelSfpManufacturerType);
            this.groupBoxSFPinfo.Controls.Add(this.label77);
            this.groupBoxSFPinfo.Controls.Add(this.labelSfpTemp);
            this.groupBoxSFPinfo.Controls.Add(this.labelSfpTempStatus);
            this.groupBoxSFPinfo.Controls.Add(this.label78);
            this.groupBoxSFPinfo.Controls.Add(this.labelSfpVoltage);
            this.groupBoxSFPinfo.Controls.Add(this.labelSfpVoltageStat);
            this.groupBoxSFPinfo.Controls.Add(this.label82);
            this.groupBoxSFPinfo.Controls.Add(this.label85);
            this.groupBoxSFPinfo.Controls.Add(this.label79);
            this.groupBoxSFPinfo.Controls.Add(this.labelSfpSigDirCh1);
            this.groupBoxSFPinfo.Controls.Add(this.labelSfpSigDirCh2);
            this.groupBoxSFPinfo.Controls.Add(this.label80);
            this.groupBoxSFPinfo.Controls.Add(this.labelSfpWavelengthCh1);
            this.groupBoxSFPinfo.Controls.Add(this.labelSfpWavelengthCh2);
            this.groupBoxSFPinfo.Controls.Add(this.label81);
            this.groupBoxSFPinfo.Controls.Add(this.labelSfpBiasCurCh1);
            this.groupBoxSFPinfo.Controls.Add(this.labelSfpBiasCurStatCh1);
            this.groupBoxSFPinfo.Controls.Add(this.labelSfpBiasCurCh2);
            this.groupBoxSFPinfo.Controls.Add(this.labelSfpBiasCurStatCh2);
            this.groupBoxSFPinfo.Controls.Add(this.label82);
            this.groupBoxSFPinfo.Controls.Add(this.labelSfpOpticPwrCh1);
            this.groupBoxSFPinfo.Controls.Add(this.labelSfpOpticPwrStatCh1);
            this.groupBoxSFPinfo.Controls.Add(this.labelSfpOpticPwrCh2);
            this.groupBoxSFPinfo.Controls.Add(this.labelSfpOpticPwrStatCh2);
            this.groupBoxSFPinfo.Controls.Add(this.groupBoxSFPopticalPwr);
            this.groupBoxSFPinfo.Location = new System.Drawing.Point(6, 202);
            this.groupBoxSFPinfo.Name = "groupBoxSFPinfo";
            this.groupBoxSFPinfo.Size = new System.Drawing.Size(1026, 400);
            this.groupBoxSFPinfo.TabIndex = 2;
            this.groupBoxSFPinfo.Text = "SFP modules";
            this.groupBoxSFPinfo.Visible = false;
            // 
            // buttonSFP1
            // 
            this.buttonSFP1.Location = new System.Drawing.Point(12, 22);
            this.buttonSFP1.Name = "buttonSFP1";
            this.buttonSFP1.Size = new System.Drawing.Size(94, 28);
            this.buttonSFP1.TabIndex = 0;
            this.buttonSFP1.Text = "SFP 1";
            this.buttonSFP1.UseVisualStyleBackColor = true;
            this.buttonSFP1.Click += new System.EventHandler(this.buttonSFP1_Click);
            // 
            // buttonSFP2
            // 
            this.buttonSFP2.Location = new System.Drawing.Point(112, 22);
            this.buttonSFP2.Name = "buttonSFP2";
            this.buttonSFP2.Size = new System.Drawing.Size(94, 28);
            this.buttonSFP2.TabIndex = 1;
            this.buttonSFP2.Text = "SFP 2";
            this.buttonSFP2.UseVisualStyleBackColor = true;
            this.buttonSFP2.Click += new System.EventHandler(this.buttonSFP2_Click);
            // 
            // buttonSFP3
            // 
            this.buttonSFP3.Location = new System.Drawing.Point(212, 22);
            this.buttonSFP3.Name = "buttonSFP3";
            this.buttonSFP3.Size = new System.Drawing.Size(94, 28);
            this.buttonSFP3.TabIndex = 2;
            this.buttonSFP3.Text = "SFP 3";
            this.buttonSFP3.UseVisualStyleBackColor = true;
            this.buttonSFP3.Click += new System.EventHandler(this.buttonSFP3_Click);
            // 
            // buttonSFP4
            // 
            this.buttonSFP4.Location = new System.Drawing.Point(312, 22);
            this.buttonSFP4.Name = "buttonSFP4";
            this.buttonSFP4.Size = new System.Drawing.Size(94, 28);
            this.buttonSFP4.TabIndex = 3;
            this.buttonSFP4.Text = "SFP 4";
            this.buttonSFP4.UseVisualStyleBackColor = true;
            this.buttonSFP4.Click += new System.EventHandler(this.buttonSFP4_Click);
            // 
            // label75
            // 
            this.label75.AutoSize = true;
            this.label75.Location = new System.Drawing.Point(12, 64);
            this.label75.Name = "label75";
            this.label75.TabIndex = 4;
            this.label75.Text = "Manufacturer:";
            // 
            // labelSfpManufacturer
            // 
            this.labelSfpManufacturer.AutoSize = true;
            this.labelSfpManufacturer.Location = new System.Drawing.Point(130, 64);
            this.labelSfpManufacturer.Name = "labelSfpManufacturer";
            this.labelSfpManufacturer.TabIndex = 5;
            this.labelSfpManufacturer.Text = "-";
            // 
            // label76
            // 
            this.label76.AutoSize = true;
            this.label76.Location = new System.Drawing.Point(12, 92);
            this.label76.Name = "label76";
            this.label76.TabIndex = 6;
            this.label76.Text = "Part number:";
            // 
            // labelSfpManufacturerType
            // 
            this.labelSfpManufacturerType.AutoSize = true;
            this.labelSfpManufacturerType.Location = new System.Drawing.Point(130, 92);
            this.labelSfpManufacturerType.Name = "labelSfpManufacturerType";
            this.labelSfpManufacturerType.TabIndex = 7;
            this.labelSfpManufacturerType.Text = "-";
            // 
            // label77
            // 
            this.label77.AutoSize = true;
            this.label77.Location = new System.Drawing.Point(12, 120);
            this.label77.Name = "label77";
            this.label77.TabIndex = 8;
            this.label77.Text = "Temperature:";
            // 
            // labelSfpTemp
            // 
            this.labelSfpTemp.AutoSize = true;
            this.labelSfpTemp.Location = new System.Drawing.Point(130, 120);
            this.labelSfpTemp.Name = "labelSfpTemp";
            this.labelSfpTemp.TabIndex = 9;
            this.labelSfpTemp.Text = "-";
            // 
            // labelSfpTempStatus
            // 
            this.labelSfpTempStatus.AutoSize = true;
            this.labelSfpTempStatus.Location = new System.Drawing.Point(330, 120);
            this.labelSfpTempStatus.Name = "labelSfpTempStatus";
            this.labelSfpTempStatus.TabIndex = 10;
            this.labelSfpTempStatus.Text = "-";
            // 
            // label78
            // 
            this.label78.AutoSize = true;
            this.label78.Location = new System.Drawing.Point(12, 148);
            this.label78.Name = "label78";
            this.label78.TabIndex = 11;
            this.label78.Text = "Voltage:";
            // 
            // labelSfpVoltage
            // 
            this.labelSfpVoltage.AutoSize = true;
            this.labelSfpVoltage.Location = new System.Drawing.Point(130, 148);
            this.labelSfpVoltage.Name = "labelSfpVoltage";
            this.labelSfpVoltage.TabIndex = 12;
            this.labelSfpVoltage.Text = "-";
            // 
            // labelSfpVoltageStat
            // 
            this.labelSfpVoltageStat.AutoSize = true;
            this.labelSfpVoltageStat.Location = new System.Drawing.Point(330, 148);
            this.labelSfpVoltageStat.Name = "labelSfpVoltageStat";
            this.labelSfpVoltageStat.TabIndex = 13;
            this.labelSfpVoltageStat.Text = "-";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(130, 176);
            this.label82.Name = "label82";
            this.label82.TabIndex = 27;
            this.label82.Text = "Ch1";
            // 
            // label85
            // 
            this.label85.AutoSize = true;
            this.label85.Location = new System.Drawing.Point(330, 176);
            this.label85.Name = "label85";
            this.label85.TabIndex = 15;
            this.label85.Text = "Ch2";
            // 
            // label79
            // 
            this.label79.AutoSize = true;
            this.label79.Location = new System.Drawing.Point(12, 200);
            this.label79.Name = "label79";
            this.label79.TabIndex = 16;
            this.label79.Text = "Direction:";
            // 
            // labelSfpSigDirCh1
            // 
            this.labelSfpSigDirCh1.AutoSize = true;
            this.labelSfpSigDirCh1.Location = new System.Drawing.Point(130, 200);
            this.labelSfpSigDirCh1.Name = "labelSfpSigDirCh1";
            this.labelSfpSigDirCh1.TabIndex = 17;
            this.labelSfpSigDirCh1.Text = "-";
            // 
            // labelSfpSigDirCh2
            // 
            this.labelSfpSigDirCh2.AutoSize = true;
            this.labelSfpSigDirCh2.Location = new System.Drawing.Point(330, 200);
            this.labelSfpSigDirCh2.Name = "labelSfpSigDirCh2";
            this.labelSfpSigDirCh2.TabIndex = 18;
            this.labelSfpSigDirCh2.Text = "-";
            // 
            // label80
            // 
            this.label80.AutoSize = true;
            this.label80.Location = new System.Drawing.Point(12, 228);
            this.label80.Name = "label80";
            this.label80.TabIndex = 19;
            this.label80.Text = "Wavelength:";
            // 
            // labelSfpWavelengthCh1
            // 
            this.labelSfpWavelengthCh1.AutoSize = true;
            this.labelSfpWavelengthCh1.Location = new System.Drawing.Point(130, 228);
            this.labelSfpWavelengthCh1.Name = "labelSfpWavelengthCh1";
            this.labelSfpWavelengthCh1.TabIndex = 20;
            this.labelSfpWavelengthCh1.Text = "-";
            // 
            // labelSfpWavelengthCh2
            // 
            this.labelSfpWavelengthCh2.AutoSize = true;
            this.labelSfpWavelengthCh2.Location = new System.Drawing.Point(330, 228);
            this.labelSfpWavelengthCh2.Name = "labelSfpWavelengthCh2";
            this.labelSfpWavelengthCh2.TabIndex = 21;
            this.labelSfpWavelengthCh2.Text = "-";
            // 
            // label81
            // 
            this.label81.AutoSize = true;
            this.label81.Location = new System.Drawing.Point(12, 256);
            this.label81.Name = "label81";
            this.label81.TabIndex = 22;
            this.label81.Text = "Bias current:";
            // 
            // labelSfpBiasCurCh1
            // 
            this.labelSfpBiasCurCh1.AutoSize = true;
            this.labelSfpBiasCurCh1.Location = new System.Drawing.Point(130, 256);
            this.labelSfpBiasCurCh1.Name = "labelSfpBiasCurCh1";
            this.labelSfpBiasCurCh1.TabIndex = 23;
            this.labelSfpBiasCurCh1.Text = "-";
            // 
            // labelSfpBiasCurStatCh1
            // 
            this.labelSfpBiasCurStatCh1.AutoSize = true;
            this.labelSfpBiasCurStatCh1.Location = new System.Drawing.Point(130, 276);
            this.labelSfpBiasCurStatCh1.Name = "labelSfpBiasCurStatCh1";
            this.labelSfpBiasCurStatCh1.TabIndex = 24;
            this.labelSfpBiasCurStatCh1.Text = "-";
            // 
            // labelSfpBiasCurCh2
            // 
            this.labelSfpBiasCurCh2.AutoSize = true;
            this.labelSfpBiasCurCh2.Location = new System.Drawing.Point(330, 256);
            this.labelSfpBiasCurCh2.Name = "labelSfpBiasCurCh2";
            this.labelSfpBiasCurCh2.TabIndex = 25;
            this.labelSfpBiasCurCh2.Text = "-";
            // 
            // labelSfpBiasCurStatCh2
            // 
            this.labelSfpBiasCurStatCh2.AutoSize = true;
            this.labelSfpBiasCurStatCh2.Location = new System.Drawing.Point(330, 276);
            this.labelSfpBiasCurStatCh2.Name = "labelSfpBiasCurStatCh2";
            this.labelSfpBiasCurStatCh2.TabIndex = 26;
            this.labelSfpBiasCurStatCh2.Text = "-";
            // 
            // label82
            // 
            this.label82.AutoSize = true;
            this.label82.Location = new System.Drawing.Point(12, 304);
            this.label82.Name = "label82";
            this.label82.TabIndex = 27;
            this.label82.Text = "Optical power:";
            // 
            // labelSfpOpticPwrCh1
            // 
            this.labelSfpOpticPwrCh1.AutoSize = true;
            this.labelSfpOpticPwrCh1.Location = new System.Drawing.Point(130, 304);
            this.labelSfpOpticPwrCh1.Name = "labelSfpOpticPwrCh1";
            this.labelSfpOpticPwrCh1.TabIndex = 28;
            this.labelSfpOpticPwrCh1.Text = "-";
            // 
            // labelSfpOpticPwrStatCh1
            // 
            this.labelSfpOpticPwrStatCh1.AutoSize = true;
            this.labelSfpOpticPwrStatCh1.Location = new System.Drawing.Point(130, 324);
            this.labelSfpOpticPwrStatCh1.Name = "labelSfpOpticPwrStatCh1";
            this.labelSfpOpticPwrStatCh1.TabIndex = 29;
            this.labelSfpOpticPwrStatCh1.Text = "-";
            // 
            // labelSfpOpticPwrCh2
            // 
            this.labelSfpOpticPwrCh2.AutoSize = true;
            this.labelSfpOpticPwrCh2.Location = new System.Drawing.Point(330, 304);
            this.labelSfpOpticPwrCh2.Name = "labelSfpOpticPwrCh2";
            this.labelSfpOpticPwrCh2.TabIndex = 30;
            this.labelSfpOpticPwrCh2.Text = "-";
            // 
            // labelSfpOpticPwrStatCh2
            // 
            this.labelSfpOpticPwrStatCh2.AutoSize = true;
            this.labelSfpOpticPwrStatCh2.Location = new System.Drawing.Point(330, 324);
            this.labelSfpOpticPwrStatCh2.Name = "labelSfpOpticPwrStatCh2";
            this.labelSfpOpticPwrStatCh2.TabIndex = 31;
            this.labelSfpOpticPwrStatCh2.Text = "-";
            // 
            // groupBoxSFPopticalPwr
            // 
            this.groupBoxSFPopticalPwr.Controls.Add(this.barOpticPwrCh1);
            this.groupBoxSFPopticalPwr.Controls.Add(this.barOpticPwrCh2);
            this.groupBoxSFPopticalPwr.Controls.Add(this.labelOpticPowerBarCh1);
            this.groupBoxSFPopticalPwr.Controls.Add(this.labelOpticPowerBarCh2);
            this.groupBoxSFPopticalPwr.Location = new System.Drawing.Point(600, 64);
            this.groupBoxSFPopticalPwr.Name = "groupBoxSFPopticalPwr";
            this.groupBoxSFPopticalPwr.Size = new System.Drawing.Size(90, 210);
            this.groupBoxSFPopticalPwr.TabIndex = 32;
            this.groupBoxSFPopticalPwr.Text = "dBm";
            // 
            // barOpticPwrCh1
            // 
            this.barOpticPwrCh1.Location = new System.Drawing.Point(10, 196);
            this.barOpticPwrCh1.Name = "barOpticPwrCh1";
            this.barOpticPwrCh1.Size = new System.Drawing.Size(19, 1);
            this.barOpticPwrCh1.TabIndex = 0;
            // 
            // barOpticPwrCh2
            // 
            this.barOpticPwrCh2.Location = new System.Drawing.Point(40, 196);
            this.barOpticPwrCh2.Name = "barOpticPwrCh2";
            this.barOpticPwrCh2.Size = new System.Drawing.Size(19, 1);
            this.barOpticPwrCh2.TabIndex = 1;
            // 
            // labelOpticPowerBarCh1
            // 
            this.labelOpticPowerBarCh1.AutoSize = true;
            this.labelOpticPowerBarCh1.Location = new System.Drawing.Point(3, 180);
            this.labelOpticPowerBarCh1.Name = "labelOpticPowerBarCh1";
            this.labelOpticPowerBarCh1.TabIndex = 2;
            this.labelOpticPowerBarCh1.Text = "";
            // 
            // labelOpticPowerBarCh2
            // 
            this.labelOpticPowerBarCh2.AutoSize = true;
            this.labelOpticPowerBarCh2.Location = new System.Drawing.Point(33, 180);
            this.labelOpticPowerBarCh2.Name = "labelOpticPowerBarCh2";
            this.labelOpticPowerBarCh2.TabIndex = 3;
            this.labelOpticPowerBarCh2.Text = "";
            // 
            // btnGetUnitParams
            // 
            this.btnGetUnitParams.Location = new System.Drawing.Point(6, 610);
            this.btnGetUnitParams.Name = "btnGetUnitParams";
            this.btnGetUnitParams.Size = new System.Drawing.Size(100, 28);
            this.btnGetUnitParams.TabIndex = 3;
            this.btnGetUnitParams.Text = "Get";
            this.btnGetUnitParams.UseVisualStyleBackColor = true;
            this.btnGetUnitParams.Click += new System.EventHandler(this.btnGetUnitParams_Click);
            // 
            // tabPageHost
            // 
            this.tabPageHost.Location = new System.Drawing.Point(4, 22);
            this.tabPageHost.Name = "tabPageHost";
            this.tabPageHost.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHost.Size = new System.Drawing.Size(1040, 650);
            this.tabPageHost.Text = "Interface";
            this.tabPageHost.UseVisualStyleBackColor = true;
            // 
            // tabPageVideo
            // 
            this.tabPageVideo.Location = new System.Drawing.Point(4, 22);
            this.tabPageVideo.Name = "tabPageVideo";
            this.tabPageVideo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVideo.Size = new System.Drawing.Size(1040, 650);
            this.tabPageVideo.Text = "Video";
            this.tabPageVideo.UseVisualStyleBackColor = true;
            // 
            // tabPageAudio
            // 
            this.tabPageAudio.Location = new System.Drawing.Point(4, 22);
            this.tabPageAudio.Name = "tabPageAudio";
            this.tabPageAudio.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAudio.Size = new System.Drawing.Size(1040, 650);
            this.tabPageAudio.Text = "Audio";
            this.tabPageAudio.UseVisualStyleBackColor = true;
            // 
            // tabPageAudMap
            // 
            this.tabPageAudMap.Location = new System.Drawing.Point(4, 22);
            this.tabPageAudMap.Name = "tabPageAudMap";
            this.tabPageAudMap.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAudMap.Size = new System.Drawing.Size(1040, 650);
            this.tabPageAudMap.Text = "Audio mapping";
            this.tabPageAudMap.UseVisualStyleBackColor = true;
            // 
            // tabPageAncillary
            // 
            this.tabPageAncillary.Location = new System.Drawing.Point(4, 22);
            this.tabPageAncillary.Name = "tabPageAncillary";
            this.tabPageAncillary.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAncillary.Size = new System.Drawing.Size(1040, 650);
            this.tabPageAncillary.Text = "Ancillary";
            this.tabPageAncillary.UseVisualStyleBackColor = true;
            // 
            // tabPageNMOS
            // 
            this.tabPageNMOS.Location = new System.Drawing.Point(4, 22);
            this.tabPageNMOS.Name = "tabPageNMOS";
            this.tabPageNMOS.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNMOS.Size = new System.Drawing.Size(1040, 650);
            this.tabPageNMOS.Text = "NMOS";
            this.tabPageNMOS.UseVisualStyleBackColor = true;
            // 
            // tabPagePTP
            // 
            this.tabPagePTP.Location = new System.Drawing.Point(4, 22);
            this.tabPagePTP.Name = "tabPagePTP";
            this.tabPagePTP.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePTP.Size = new System.Drawing.Size(1040, 650);
            this.tabPagePTP.Text = "PTP";
            this.tabPagePTP.UseVisualStyleBackColor = true;
            // 
            // tabPageSettings
            // 
            this.tabPageSettings.Controls.Add(this.groupBox27);
            this.tabPageSettings.Location = new System.Drawing.Point(4, 22);
            this.tabPageSettings.Name = "tabPageSettings";
            this.tabPageSettings.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSettings.Size = new System.Drawing.Size(1040, 650);
            this.tabPageSettings.Text = "Settings";
            this.tabPageSettings.UseVisualStyleBackColor = true;
            // 
            // groupBox27
            // 
            this.groupBox27.Controls.Add(this.label145);
            this.groupBox27.Controls.Add(this.ConfigResetCheckList);
            this.groupBox27.Controls.Add(this.btnResetConfig);
            this.groupBox27.Location = new System.Drawing.Point(6, 6);
            this.groupBox27.Name = "groupBox27";
            this.groupBox27.Size = new System.Drawing.Size(420, 170);
            this.groupBox27.TabIndex = 0;
            this.groupBox27.Text = "Configuration reset";
            // 
            // label145
            // 
            this.label145.AutoSize = true;
            this.label145.Location = new System.Drawing.Point(12, 24);
            this.label145.Name = "label145";
            this.label145.TabIndex = 0;
            this.label145.Text = "Choose one option, then press Reset:";
            // 
            // ConfigResetCheckList
            // 
            this.ConfigResetCheckList.CheckOnClick = true;
            this.ConfigResetCheckList.FormattingEnabled = true;
            this.ConfigResetCheckList.Items.AddRange(new object[] {
                        "Device reboot",
                        "Flow configuration reset",
                        "Application configuration reset"});
            this.ConfigResetCheckList.Location = new System.Drawing.Point(12, 44);
            this.ConfigResetCheckList.Name = "ConfigResetCheckList";
            this.ConfigResetCheckList.Size = new System.Drawing.Size(300, 64);
            this.ConfigResetCheckList.TabIndex = 1;
            this.ConfigResetCheckList.SelectedIndexChanged += new System.EventHandler(this.ConfigResetCheckList_SelectedIndexChanged);
            // 
            // btnResetConfig
            // 
            this.btnResetConfig.Location = new System.Drawing.Point(12, 124);
            this.btnResetConfig.Name = "btnResetConfig";
            this.btnResetConfig.Size = new System.Drawing.Size(100, 28);
            this.btnResetConfig.TabIndex = 2;
            this.btnResetConfig.Text = "Reset";
            this.btnResetConfig.UseVisualStyleBackColor = true;
            this.btnResetConfig.Click += new System.EventHandler(this.btnResetConfig_Click);
            // 
            // tabPageAdvanced
            // 
            this.tabPageAdvanced.Controls.Add(this.GarrizaGroupBox);
            this.tabPageAdvanced.Controls.Add(this.groupBox3);
            this.tabPageAdvanced.Location = new System.Drawing.Point(4, 22);
            this.tabPageAdvanced.Name = "tabPageAdvanced";
            this.tabPageAdvanced.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAdvanced.Size = new System.Drawing.Size(1040, 650);
            this.tabPageAdvanced.Text = "Advanced";
            this.tabPageAdvanced.UseVisualStyleBackColor = true;
            // 
            // GarrizaGroupBox
            // 
            this.GarrizaGroupBox.Controls.Add(this.label103);
            this.GarrizaGroupBox.Controls.Add(this.txtPasswordBox);
            this.GarrizaGroupBox.Controls.Add(this.btnPasswordUnlock);
            this.GarrizaGroupBox.Controls.Add(this.label45);
            this.GarrizaGroupBox.Controls.Add(this.txtSerialNumber);
            this.GarrizaGroupBox.Controls.Add(this.btnSerialNumberSet);
            this.GarrizaGroupBox.Controls.Add(this.btnShowInitParams);
            this.GarrizaGroupBox.Controls.Add(this.btnRunIntDiagnositics);
            this.GarrizaGroupBox.Controls.Add(this.btnDeviceLogReset);
            this.GarrizaGroupBox.Controls.Add(this.btnBootMode);
            this.GarrizaGroupBox.Controls.Add(this.richTxtGarrizaUseCOMread);
            this.GarrizaGroupBox.Controls.Add(this.btnClearTextBox);
            this.GarrizaGroupBox.Controls.Add(this.groupBoxDeviceControl);
            this.GarrizaGroupBox.Controls.Add(this.groupBoxEQCD1);
            this.GarrizaGroupBox.Controls.Add(this.groupBoxEQCD2);
            this.GarrizaGroupBox.Controls.Add(this.groupBoxEQCD3);
            this.GarrizaGroupBox.Controls.Add(this.groupBoxEQCD4);
            this.GarrizaGroupBox.Location = new System.Drawing.Point(6, 6);
            this.GarrizaGroupBox.Name = "GarrizaGroupBox";
            this.GarrizaGroupBox.Size = new System.Drawing.Size(1026, 420);
            this.GarrizaGroupBox.TabIndex = 0;
            this.GarrizaGroupBox.Text = "Service";
            this.GarrizaGroupBox.Enter += new System.EventHandler(this.GarrizaGroupBox_Enter);
            // 
            // label103
            // 
            this.label103.AutoSize = true;
            this.label103.Location = new System.Drawing.Point(12, 28);
            this.label103.Name = "label103";
            this.label103.TabIndex = 0;
            this.label103.Text = "Password:";
            // 
            // txtPasswordBox
            // 
            this.txtPasswordBox.Location = new System.Drawing.Point(100, 25);
            this.txtPasswordBox.Name = "txtPasswordBox";
            this.txtPasswordBox.Size = new System.Drawing.Size(160, 20);
            this.txtPasswordBox.TabIndex = 1;
            this.txtPasswordBox.UseSystemPasswordChar = true;
            this.txtPasswordBox.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtPasswordBox_KeyPress);
            // 
            // btnPasswordUnlock
            // 
            this.btnPasswordUnlock.Location = new System.Drawing.Point(270, 22);
            this.btnPasswordUnlock.Name = "btnPasswordUnlock";
            this.btnPasswordUnlock.Size = new System.Drawing.Size(90, 25);
            this.btnPasswordUnlock.TabIndex = 2;
            this.btnPasswordUnlock.Text = "Unlock";
            this.btnPasswordUnlock.UseVisualStyleBackColor = true;
            this.btnPasswordUnlock.Click += new System.EventHandler(this.btnPasswordUnlock_Click);
            // 
            // label45
            // 
            this.label45.AutoSize = true;
            this.label45.Location = new System.Drawing.Point(12, 60);
            this.label45.Name = "label45";
            this.label45.TabIndex = 3;
            this.label45.Text = "Serial number:";
            // 
            // btnShowInitParams
            // 
            this.btnShowInitParams.Location = new System.Drawing.Point(12, 90);
            this.btnShowInitParams.Name = "btnShowInitParams";
            this.btnShowInitParams.Size = new System.Drawing.Size(110, 25);
            this.btnShowInitParams.TabIndex = 6;
            this.btnShowInitParams.Text = "Init status";
            this.btnShowInitParams.UseVisualStyleBackColor = true;
            this.btnShowInitParams.Click += new System.EventHandler(this.btnShowInitParams_Click);
            // 
            // btnRunIntDiagnositics
            // 
            this.btnRunIntDiagnositics.Enabled = false;
            this.btnRunIntDiagnositics.Location = new System.Drawing.Point(128, 90);
            this.btnRunIntDiagnositics.Name = "btnRunIntDiagnositics";
            this.btnRunIntDiagnositics.Size = new System.Drawing.Size(110, 25);
            this.btnRunIntDiagnositics.TabIndex = 7;
            this.btnRunIntDiagnositics.Text = "Run diagnostics";
            this.btnRunIntDiagnositics.UseVisualStyleBackColor = true;
            this.btnRunIntDiagnositics.Click += new System.EventHandler(this.btnRunIntDiagnositics_Click);
            // 
            // btnDeviceLogReset
            // 
            this.btnDeviceLogReset.Location = new System.Drawing.Point(244, 90);
            this.btnDeviceLogReset.Name = "btnDeviceLogReset";
            this.btnDeviceLogReset.Size = new System.Drawing.Size(110, 25);
            this.btnDeviceLogReset.TabIndex = 8;
            this.btnDeviceLogReset.Text = "Reset device log";
            this.btnDeviceLogReset.UseVisualStyleBackColor = true;
            this.btnDeviceLogReset.Click += new System.EventHandler(this.btnDeviceLogReset_Click);
            // 
            // richTxtGarrizaUseCOMread
            // 
            this.richTxtGarrizaUseCOMread.Location = new System.Drawing.Point(12, 122);
            this.richTxtGarrizaUseCOMread.Name = "richTxtGarrizaUseCOMread";
            this.richTxtGarrizaUseCOMread.ReadOnly = true;
            this.richTxtGarrizaUseCOMread.Size = new System.Drawing.Size(476, 256);
            this.richTxtGarrizaUseCOMread.TabIndex = 10;
            this.richTxtGarrizaUseCOMread.Text = "";
            this.richTxtGarrizaUseCOMread.TextChanged += new System.EventHandler(this.richTxtGarrizaUseCOMread_TextChanged);
            // 
            // btnClearTextBox
            // 
            this.btnClearTextBox.Location = new System.Drawing.Point(12, 384);
            this.btnClearTextBox.Name = "btnClearTextBox";
            this.btnClearTextBox.Size = new System.Drawing.Size(90, 25);
            this.btnClearTextBox.TabIndex = 11;
            this.btnClearTextBox.Text = "Clear";
            this.btnClearTextBox.UseVisualStyleBackColor = true;
            this.btnClearTextBox.Click += new System.EventHandler(this.btnClearTextBox_Click);
            // 
            // groupBoxDeviceControl
            // 
            this.groupBoxDeviceControl.Controls.Add(this.tabControlPRBS);
            this.groupBoxDeviceControl.Controls.Add(this.groupBox17);
            this.groupBoxDeviceControl.Location = new System.Drawing.Point(500, 14);
            this.groupBoxDeviceControl.Name = "groupBoxDeviceControl";
            this.groupBoxDeviceControl.Size = new System.Drawing.Size(516, 198);
            this.groupBoxDeviceControl.TabIndex = 12;
            this.groupBoxDeviceControl.Text = "Device control";
            this.groupBoxDeviceControl.Visible = false;
            // 
            // tabControlPRBS
            // 
            this.tabControlPRBS.Controls.Add(this.tabPagePrbsCh1);
            this.tabControlPRBS.Controls.Add(this.tabPagePrbsCh2);
            this.tabControlPRBS.Controls.Add(this.tabPagePrbsCh3);
            this.tabControlPRBS.Controls.Add(this.tabPagePrbsCh4);
            this.tabControlPRBS.Location = new System.Drawing.Point(8, 18);
            this.tabControlPRBS.Name = "tabControlPRBS";
            this.tabControlPRBS.SelectedIndex = 0;
            this.tabControlPRBS.Size = new System.Drawing.Size(362, 172);
            this.tabControlPRBS.TabIndex = 0;
            // 
            // tabPagePrbsCh1
            // 
            this.tabPagePrbsCh1.Controls.Add(this.rBtnPrbsGenCh1);
            this.tabPagePrbsCh1.Controls.Add(this.rBtnPrbsCheckCh1);
            this.tabPagePrbsCh1.Controls.Add(this.label90);
            this.tabPagePrbsCh1.Controls.Add(this.cBoxPRBS_ch1_rate);
            this.tabPagePrbsCh1.Controls.Add(this.label95);
            this.tabPagePrbsCh1.Controls.Add(this.cBoxPRBS_ch1_checkMode);
            this.tabPagePrbsCh1.Controls.Add(this.checkBoxPrbsInvertDataCh1);
            this.tabPagePrbsCh1.Controls.Add(this.btnPRBS_ch1_run);
            this.tabPagePrbsCh1.Controls.Add(this.btnPRBS_ch1_Refresh);
            this.tabPagePrbsCh1.Controls.Add(this.labelPrbsStatusCh1);
            this.tabPagePrbsCh1.Location = new System.Drawing.Point(4, 22);
            this.tabPagePrbsCh1.Name = "tabPagePrbsCh1";
            this.tabPagePrbsCh1.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePrbsCh1.Size = new System.Drawing.Size(354, 146);
            this.tabPagePrbsCh1.Text = "Channel 1";
            this.tabPagePrbsCh1.UseVisualStyleBackColor = true;
            // 
            // rBtnPrbsGenCh1
            // 
            this.rBtnPrbsGenCh1.AutoSize = true;
            this.rBtnPrbsGenCh1.Checked = true;
            this.rBtnPrbsGenCh1.Location = new System.Drawing.Point(8, 8);
            this.rBtnPrbsGenCh1.Name = "rBtnPrbsGenCh1";
            this.rBtnPrbsGenCh1.TabIndex = 0;
            this.rBtnPrbsGenCh1.TabStop = true;
            this.rBtnPrbsGenCh1.Text = "Generate";
            this.rBtnPrbsGenCh1.UseVisualStyleBackColor = true;
            this.rBtnPrbsGenCh1.CheckedChanged += new System.EventHandler(this.rBtnPrbs_CheckedChanged);
            // 
            // rBtnPrbsCheckCh1
            // 
            this.rBtnPrbsCheckCh1.AutoSize = true;
            this.rBtnPrbsCheckCh1.Location = new System.Drawing.Point(100, 8);
            this.rBtnPrbsCheckCh1.Name = "rBtnPrbsCheckCh1";
            this.rBtnPrbsCheckCh1.TabIndex = 1;
            this.rBtnPrbsCheckCh1.Text = "Check";
            this.rBtnPrbsCheckCh1.UseVisualStyleBackColor = true;
            this.rBtnPrbsCheckCh1.CheckedChanged += new System.EventHandler(this.rBtnPrbs_CheckedChanged);
            // 
            // label90
            // 
            this.label90.AutoSize = true;
            this.label90.Location = new System.Drawing.Point(8, 38);
            this.label90.Name = "label90";
            this.label90.TabIndex = 2;
            this.label90.Text = "Rate:";
            // 
            // cBoxPRBS_ch1_rate
            // 
            this.cBoxPRBS_ch1_rate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxPRBS_ch1_rate.FormattingEnabled = true;
            this.cBoxPRBS_ch1_rate.Items.AddRange(new object[] {
                        "MADI",
                        "SD",
                        "HD",
                        "3G",
                        "6G",
                        "12G"});
            this.cBoxPRBS_ch1_rate.Location = new System.Drawing.Point(80, 35);
            this.cBoxPRBS_ch1_rate.Name = "cBoxPRBS_ch1_rate";
            this.cBoxPRBS_ch1_rate.SelectedIndex = 0;
            this.cBoxPRBS_ch1_rate.Size = new System.Drawing.Size(80, 21);
            this.cBoxPRBS_ch1_rate.TabIndex = 3;
            // 
            // label95
            // 
            this.label95.AutoSize = true;
            this.label95.Location = new System.Drawing.Point(172, 38);
            this.label95.Name = "label95";
            this.label95.TabIndex = 4;
            this.label95.Text = "Check mode:";
            // 
            // cBoxPRBS_ch1_checkMode
            // 
            this.cBoxPRBS_ch1_checkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxPRBS_ch1_checkMode.FormattingEnabled = true;
            this.cBoxPRBS_ch1_checkMode.Items.AddRange(new object[] {
                        "Continuous",
                        "Timed"});
            this.cBoxPRBS_ch1_checkMode.Location = new System.Drawing.Point(250, 35);
            this.cBoxPRBS_ch1_checkMode.Name = "cBoxPRBS_ch1_checkMode";
            this.cBoxPRBS_ch1_checkMode.SelectedIndex = 0;
            this.cBoxPRBS_ch1_checkMode.Size = new System.Drawing.Size(94, 21);
            this.cBoxPRBS_ch1_checkMode.TabIndex = 5;
            this.cBoxPRBS_ch1_checkMode.Visible = false;
            // 
            // checkBoxPrbsInvertDataCh1
            // 
            this.checkBoxPrbsInvertDataCh1.AutoSize = true;
            this.checkBoxPrbsInvertDataCh1.Location = new System.Drawing.Point(8, 66);
            this.checkBoxPrbsInvertDataCh1.Name = "checkBoxPrbsInvertDataCh1";
            this.checkBoxPrbsInvertDataCh1.TabIndex = 6;
            this.checkBoxPrbsInvertDataCh1.Text = "Invert data";
            this.checkBoxPrbsInvertDataCh1.UseVisualStyleBackColor = true;
            // 
            // btnPRBS_ch1_run
            // 
            this.btnPRBS_ch1_run.Location = new System.Drawing.Point(8, 92);
            this.btnPRBS_ch1_run.Name = "btnPRBS_ch1_run";
            this.btnPRBS_ch1_run.Size = new System.Drawing.Size(80, 25);
            this.btnPRBS_ch1_run.TabIndex = 7;
            this.btnPRBS_ch1_run.Text = "Run";
            this.btnPRBS_ch1_run.UseVisualStyleBackColor = true;
            this.btnPRBS_ch1_run.Click += new System.EventHandler(this.btnPRBS_ch1_run_Click);
            // 
            // btnPRBS_ch1_Refresh
            // 
            this.btnPRBS_ch1_Refresh.Location = new System.Drawing.Point(94, 92);
            this.btnPRBS_ch1_Refresh.Name = "btnPRBS_ch1_Refresh";
            this.btnPRBS_ch1_Refresh.Size = new System.Drawing.Size(80, 25);
            this.btnPRBS_ch1_Refresh.TabIndex = 8;
            this.btnPRBS_ch1_Refresh.Text = "Refresh";
            this.btnPRBS_ch1_Refresh.UseVisualStyleBackColor = true;
            this.btnPRBS_ch1_Refresh.Click += new System.EventHandler(this.btnPRBS_ch1_Refresh_Click);
            // 
            // labelPrbsStatusCh1
            // 
            this.labelPrbsStatusCh1.AutoSize = true;
            this.labelPrbsStatusCh1.Location = new System.Drawing.Point(8, 124);
            this.labelPrbsStatusCh1.Name = "labelPrbsStatusCh1";
            this.labelPrbsStatusCh1.TabIndex = 9;
            this.labelPrbsStatusCh1.Text = "-";
            // 
            // tabPagePrbsCh2
            // 
            this.tabPagePrbsCh2.Controls.Add(this.rBtnPrbsGenCh2);
            this.tabPagePrbsCh2.Controls.Add(this.rBtnPrbsCheckCh2);
            this.tabPagePrbsCh2.Controls.Add(this.label99);
            this.tabPagePrbsCh2.Controls.Add(this.cBoxPRBS_ch2_rate);
            this.tabPagePrbsCh2.Controls.Add(this.label100);
            this.tabPagePrbsCh2.Controls.Add(this.cBoxPRBS_ch2_checkMode);
            this.tabPagePrbsCh2.Controls.Add(this.checkBoxPrbsInvertDataCh2);
            this.tabPagePrbsCh2.Controls.Add(this.btnPRBS_ch2_run);
            this.tabPagePrbsCh2.Controls.Add(this.btnPRBS_ch2_Refresh);
            this.tabPagePrbsCh2.Controls.Add(this.labelPrbsStatusCh2);
            this.tabPagePrbsCh2.Location = new System.Drawing.Point(4, 22);
            this.tabPagePrbsCh2.Name = "tabPagePrbsCh2";
            this.tabPagePrbsCh2.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePrbsCh2.Size = new System.Drawing.Size(354, 146);
            this.tabPagePrbsCh2.Text = "Channel 2";
            this.tabPagePrbsCh2.UseVisualStyleBackColor = true;
            // 
            // rBtnPrbsGenCh2
            // 
            this.rBtnPrbsGenCh2.AutoSize = true;
            this.rBtnPrbsGenCh2.Checked = true;
            this.rBtnPrbsGenCh2.Location = new System.Drawing.Point(8, 8);
            this.rBtnPrbsGenCh2.Name = "rBtnPrbsGenCh2";
            this.rBtnPrbsGenCh2.TabIndex = 0;
            this.rBtnPrbsGenCh2.TabStop = true;
            this.rBtnPrbsGenCh2.Text = "Generate";
            this.rBtnPrbsGenCh2.UseVisualStyleBackColor = true;
            this.rBtnPrbsGenCh2.CheckedChanged += new System.EventHandler(this.rBtnPrbs_CheckedChanged);
            // 
            // rBtnPrbsCheckCh2
            // 
            this.rBtnPrbsCheckCh2.AutoSize = true;
            this.rBtnPrbsCheckCh2.Location = new System.Drawing.Point(100, 8);
            this.rBtnPrbsCheckCh2.Name = "rBtnPrbsCheckCh2";
            this.rBtnPrbsCheckCh2.TabIndex = 1;
            this.rBtnPrbsCheckCh2.Text = "Check";
            this.rBtnPrbsCheckCh2.UseVisualStyleBackColor = true;
            this.rBtnPrbsCheckCh2.CheckedChanged += new System.EventHandler(this.rBtnPrbs_CheckedChanged);
            // 
            // label99
            // 
            this.label99.AutoSize = true;
            this.label99.Location = new System.Drawing.Point(8, 38);
            this.label99.Name = "label99";
            this.label99.TabIndex = 2;
            this.label99.Text = "Rate:";
            // 
            // cBoxPRBS_ch2_rate
            // 
            this.cBoxPRBS_ch2_rate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxPRBS_ch2_rate.FormattingEnabled = true;
            this.cBoxPRBS_ch2_rate.Items.AddRange(new object[] {
                        "MADI",
                        "SD",
                        "HD",
                        "3G",
                        "6G",
                        "12G"});
            this.cBoxPRBS_ch2_rate.Location = new System.Drawing.Point(80, 35);
            this.cBoxPRBS_ch2_rate.Name = "cBoxPRBS_ch2_rate";
            this.cBoxPRBS_ch2_rate.SelectedIndex = 0;
            this.cBoxPRBS_ch2_rate.Size = new System.Drawing.Size(80, 21);
            this.cBoxPRBS_ch2_rate.TabIndex = 3;
            // 
            // label100
            // 
            this.label100.AutoSize = true;
            this.label100.Location = new System.Drawing.Point(172, 38);
            this.label100.Name = "label100";
            this.label100.TabIndex = 4;
            this.label100.Text = "Check mode:";
            // 
            // cBoxPRBS_ch2_checkMode
            // 
            this.cBoxPRBS_ch2_checkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxPRBS_ch2_checkMode.FormattingEnabled = true;
            this.cBoxPRBS_ch2_checkMode.Items.AddRange(new object[] {
                        "Continuous",
                        "Timed"});
            this.cBoxPRBS_ch2_checkMode.Location = new System.Drawing.Point(250, 35);
            this.cBoxPRBS_ch2_checkMode.Name = "cBoxPRBS_ch2_checkMode";
            this.cBoxPRBS_ch2_checkMode.SelectedIndex = 0;
            this.cBoxPRBS_ch2_checkMode.Size = new System.Drawing.Size(94, 21);
            this.cBoxPRBS_ch2_checkMode.TabIndex = 5;
            this.cBoxPRBS_ch2_checkMode.Visible = false;
            // 
            // checkBoxPrbsInvertDataCh2
            // 
            this.checkBoxPrbsInvertDataCh2.AutoSize = true;
            this.checkBoxPrbsInvertDataCh2.Location = new System.Drawing.Point(8, 66);
            this.checkBoxPrbsInvertDataCh2.Name = "checkBoxPrbsInvertDataCh2";
            this.checkBoxPrbsInvertDataCh2.TabIndex = 6;
            this.checkBoxPrbsInvertDataCh2.Text = "Invert data";
            this.checkBoxPrbsInvertDataCh2.UseVisualStyleBackColor = true;
            // 
            // btnPRBS_ch2_run
            // 
            this.btnPRBS_ch2_run.Location = new System.Drawing.Point(8, 92);
            this.btnPRBS_ch2_run.Name = "btnPRBS_ch2_run";
            this.btnPRBS_ch2_run.Size = new System.Drawing.Size(80, 25);
            this.btnPRBS_ch2_run.TabIndex = 7;
            this.btnPRBS_ch2_run.Text = "Run";
            this.btnPRBS_ch2_run.UseVisualStyleBackColor = true;
            this.btnPRBS_ch2_run.Click += new System.EventHandler(this.btnPRBS_ch2_run_Click);
            // 
            // btnPRBS_ch2_Refresh
            // 
            this.btnPRBS_ch2_Refresh.Location = new System.Drawing.Point(94, 92);
            this.btnPRBS_ch2_Refresh.Name = "btnPRBS_ch2_Refresh";
            this.btnPRBS_ch2_Refresh.Size = new System.Drawing.Size(80, 25);
            this.btnPRBS_ch2_Refresh.TabIndex = 8;
            this.btnPRBS_ch2_Refresh.Text = "Refresh";
            this.btnPRBS_ch2_Refresh.UseVisualStyleBackColor = true;
            this.btnPRBS_ch2_Refresh.Click += new System.EventHandler(this.btnPRBS_ch2_Refresh_Click);
            // 
            // labelPrbsStatusCh2
            // 
            this.labelPrbsStatusCh2.AutoSize = true;
            this.labelPrbsStatusCh2.Location = new System.Drawing.Point(8, 124);
            this.labelPrbsStatusCh2.Name = "labelPrbsStatusCh2";
            this.labelPrbsStatusCh2.TabIndex = 9;
            this.labelPrbsStatusCh2.Text = "-";
            // 
            // tabPagePrbsCh3
            // 
            this.tabPagePrbsCh3.Controls.Add(this.rBtnPrbsGenCh3);
            this.tabPagePrbsCh3.Controls.Add(this.rBtnPrbsCheckCh3);
            this.tabPagePrbsCh3.Controls.Add(this.label105);
            this.tabPagePrbsCh3.Controls.Add(this.cBoxPRBS_ch3_rate);
            this.tabPagePrbsCh3.Controls.Add(this.label114);
            this.tabPagePrbsCh3.Controls.Add(this.cBoxPRBS_ch3_checkMode);
            this.tabPagePrbsCh3.Controls.Add(this.checkBoxPrbsInvertDataCh3);
            this.tabPagePrbsCh3.Controls.Add(this.btnPRBS_ch3_run);
            this.tabPagePrbsCh3.Controls.Add(this.btnPRBS_ch3_Refresh);
            this.tabPagePrbsCh3.Controls.Add(this.labelPrbsStatusCh3);
            this.tabPagePrbsCh3.Location = new System.Drawing.Point(4, 22);
            this.tabPagePrbsCh3.Name = "tabPagePrbsCh3";
            this.tabPagePrbsCh3.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePrbsCh3.Size = new System.Drawing.Size(354, 146);
            this.tabPagePrbsCh3.Text = "Channel 3";
            this.tabPagePrbsCh3.UseVisualStyleBackColor = true;
            // 
            // rBtnPrbsGenCh3
            // 
            this.rBtnPrbsGenCh3.AutoSize = true;
            this.rBtnPrbsGenCh3.Checked = true;
            this.rBtnPrbsGenCh3.Location = new System.Drawing.Point(8, 8);
            this.rBtnPrbsGenCh3.Name = "rBtnPrbsGenCh3";
            this.rBtnPrbsGenCh3.TabIndex = 0;
            this.rBtnPrbsGenCh3.TabStop = true;
            this.rBtnPrbsGenCh3.Text = "Generate";
            this.rBtnPrbsGenCh3.UseVisualStyleBackColor = true;
            this.rBtnPrbsGenCh3.CheckedChanged += new System.EventHandler(this.rBtnPrbs_CheckedChanged);
            // 
            // rBtnPrbsCheckCh3
            // 
            this.rBtnPrbsCheckCh3.AutoSize = true;
            this.rBtnPrbsCheckCh3.Location = new System.Drawing.Point(100, 8);
            this.rBtnPrbsCheckCh3.Name = "rBtnPrbsCheckCh3";
            this.rBtnPrbsCheckCh3.TabIndex = 1;
            this.rBtnPrbsCheckCh3.Text = "Check";
            this.rBtnPrbsCheckCh3.UseVisualStyleBackColor = true;
            this.rBtnPrbsCheckCh3.CheckedChanged += new System.EventHandler(this.rBtnPrbs_CheckedChanged);
            // 
            // label105
            // 
            this.label105.AutoSize = true;
            this.label105.Location = new System.Drawing.Point(8, 38);
            this.label105.Name = "label105";
            this.label105.TabIndex = 2;
            this.label105.Text = "Rate:";
            // 
            // cBoxPRBS_ch3_rate
            // 
            this.cBoxPRBS_ch3_rate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxPRBS_ch3_rate.FormattingEnabled = true;
            this.cBoxPRBS_ch3_rate.Items.AddRange(new object[] {
                        "MADI",
                        "SD",
                        "HD",
                        "3G",
                        "6G",
                        "12G"});
            this.cBoxPRBS_ch3_rate.Location = new System.Drawing.Point(80, 35);
            this.cBoxPRBS_ch3_rate.Name = "cBoxPRBS_ch3_rate";
            this.cBoxPRBS_ch3_rate.SelectedIndex = 0;
            this.cBoxPRBS_ch3_rate.Size = new System.Drawing.Size(80, 21);
            this.cBoxPRBS_ch3_rate.TabIndex = 3;
            // 
            // label114
            // 
            this.label114.AutoSize = true;
            this.label114.Location = new System.Drawing.Point(172, 38);
            this.label114.Name = "label114";
            this.label114.TabIndex = 4;
            this.label114.Text = "Check mode:";
            // 
            // cBoxPRBS_ch3_checkMode
            // 
            this.cBoxPRBS_ch3_checkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxPRBS_ch3_checkMode.FormattingEnabled = true;
            this.cBoxPRBS_ch3_checkMode.Items.AddRange(new object[] {
                        "Continuous",
                        "Timed"});
            this.cBoxPRBS_ch3_checkMode.Location = new System.Drawing.Point(250, 35);
            this.cBoxPRBS_ch3_checkMode.Name = "cBoxPRBS_ch3_checkMode";
            this.cBoxPRBS_ch3_checkMode.SelectedIndex = 0;
            this.cBoxPRBS_ch3_checkMode.Size = new System.Drawing.Size(94, 21);
            this.cBoxPRBS_ch3_checkMode.TabIndex = 5;
            this.cBoxPRBS_ch3_checkMode.Visible = false;
            // 
            // checkBoxPrbsInvertDataCh3
            // 
            this.checkBoxPrbsInvertDataCh3.AutoSize = true;
            this.checkBoxPrbsInvertDataCh3.Location = new System.Drawing.Point(8, 66);
            this.checkBoxPrbsInvertDataCh3.Name = "checkBoxPrbsInvertDataCh3";
            this.checkBoxPrbsInvertDataCh3.TabIndex = 6;
            this.checkBoxPrbsInvertDataCh3.Text = "Invert data";
            this.checkBoxPrbsInvertDataCh3.UseVisualStyleBackColor = true;
            // 
            // btnPRBS_ch3_run
            // 
            this.btnPRBS_ch3_run.Location = new System.Drawing.Point(8, 92);
            this.btnPRBS_ch3_run.Name = "btnPRBS_ch3_run";
            this.btnPRBS_ch3_run.Size = new System.Drawing.Size(80, 25);
            this.btnPRBS_ch3_run.TabIndex = 7;
            this.btnPRBS_ch3_run.Text = "Run";
            this.btnPRBS_ch3_run.UseVisualStyleBackColor = true;
            this.btnPRBS_ch3_run.Click += new System.EventHandler(this.btnPRBS_ch3_run_Click);
            // 
            // btnPRBS_ch3_Refresh
            // 
            this.btnPRBS_ch3_Refresh.Location = new System.Drawing.Point(94, 92);
            this.btnPRBS_ch3_Refresh.Name = "btnPRBS_ch3_Refresh";
            this.btnPRBS_ch3_Refresh.Size = new System.Drawing.Size(80, 25);
            this.btnPRBS_ch3_Refresh.TabIndex = 8;
            this.btnPRBS_ch3_Refresh.Text = "Refresh";
            this.btnPRBS_ch3_Refresh.UseVisualStyleBackColor = true;
            this.btnPRBS_ch3_Refresh.Click += new System.EventHandler(this.btnPRBS_ch3_Refresh_Click);
            // 
            // labelPrbsStatusCh3
            // 
            this.labelPrbsStatusCh3.AutoSize = true;
            this.labelPrbsStatusCh3.Location = new System.Drawing.Point(8, 124);
            this.labelPrbsStatusCh3.Name = "labelPrbsStatusCh3";
            this.labelPrbsStatusCh3.TabIndex = 9;
            this.labelPrbsStatusCh3.Text = "-";
            // 
            // tabPagePrbsCh4
            // 
            this.tabPagePrbsCh4.Controls.Add(this.rBtnPrbsGenCh4);
            this.tabPagePrbsCh4.Controls.Add(this.rBtnPrbsCheckCh4);
            this.tabPagePrbsCh4.Controls.Add(this.label201);
            this.tabPagePrbsCh4.Controls.Add(this.cBoxPRBS_ch4_rate);
            this.tabPagePrbsCh4.Controls.Add(this.label202);
            this.tabPagePrbsCh4.Controls.Add(this.cBoxPRBS_ch4_checkMode);
            this.tabPagePrbsCh4.Controls.Add(this.checkBoxPrbsInvertDataCh4);
            this.tabPagePrbsCh4.Controls.Add(this.btnPRBS_ch4_run);
            this.tabPagePrbsCh4.Controls.Add(this.btnPRBS_ch4_Refresh);
            this.tabPagePrbsCh4.Controls.Add(this.labelPrbsStatusCh4);
            this.tabPagePrbsCh4.Location = new System.Drawing.Point(4, 22);
            this.tabPagePrbsCh4.Name = "tabPagePrbsCh4";
            this.tabPagePrbsCh4.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePrbsCh4.Size = new System.Drawing.Size(354, 146);
            this.tabPagePrbsCh4.Text = "Channel 4";
            this.tabPagePrbsCh4.UseVisualStyleBackColor = true;
            // 
            // rBtnPrbsGenCh4
            // 
            this.rBtnPrbsGenCh4.AutoSize = true;
            this.rBtnPrbsGenCh4.Checked = true;
            this.rBtnPrbsGenCh4.Location = new System.Drawing.Point(8, 8);
            this.rBtnPrbsGenCh4.Name = "rBtnPrbsGenCh4";
            this.rBtnPrbsGenCh4.TabIndex = 0;
            this.rBtnPrbsGenCh4.TabStop = true;
            this.rBtnPrbsGenCh4.Text = "Generate";
            this.rBtnPrbsGenCh4.UseVisualStyleBackColor = true;
            this.rBtnPrbsGenCh4.CheckedChanged += new System.EventHandler(this.rBtnPrbs_CheckedChanged);
            // 
            // rBtnPrbsCheckCh4
            // 
            this.rBtnPrbsCheckCh4.AutoSize = true;
            this.rBtnPrbsCheckCh4.Location = new System.Drawing.Point(100, 8);
            this.rBtnPrbsCheckCh4.Name = "rBtnPrbsCheckCh4";
            this.rBtnPrbsCheckCh4.TabIndex = 1;
            this.rBtnPrbsCheckCh4.Text = "Check";
            this.rBtnPrbsCheckCh4.UseVisualStyleBackColor = true;
            this.rBtnPrbsCheckCh4.CheckedChanged += new System.EventHandler(this.rBtnPrbs_CheckedChanged);
            // 
            // label201
            // 
            this.label201.AutoSize = true;
            this.label201.Location = new System.Drawing.Point(8, 38);
            this.label201.Name = "label201";
            this.label201.TabIndex = 2;
            this.label201.Text = "Rate:";
            // 
            // cBoxPRBS_ch4_rate
            // 
            this.cBoxPRBS_ch4_rate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxPRBS_ch4_rate.FormattingEnabled = true;
            this.cBoxPRBS_ch4_rate.Items.AddRange(new object[] {
                        "MADI",
                        "SD",
                        "HD",
                        "3G",
                        "6G",
                        "12G"});
            this.cBoxPRBS_ch4_rate.Location = new System.Drawing.Point(80, 35);
            this.cBoxPRBS_ch4_rate.Name = "cBoxPRBS_ch4_rate";
            this.cBoxPRBS_ch4_rate.SelectedIndex = 0;
            this.cBoxPRBS_ch4_rate.Size = new System.Drawing.Size(80, 21);
            this.cBoxPRBS_ch4_rate.TabIndex = 3;
            // 
            // label202
            // 
            this.label202.AutoSize = true;
            this.label202.Location = new System.Drawing.Point(172, 38);
            this.label202.Name = "label202";
            this.label202.TabIndex = 4;
            this.label202.Text = "Check mode:";
            // 
            // cBoxPRBS_ch4_checkMode
            // 
            this.cBoxPRBS_ch4_checkMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxPRBS_ch4_checkMode.FormattingEnabled = true;
            this.cBoxPRBS_ch4_checkMode.Items.AddRange(new object[] {
                        "Continuous",
                        "Timed"});
            this.cBoxPRBS_ch4_checkMode.Location = new System.Drawing.Point(250, 35);
            this.cBoxPRBS_ch4_checkMode.Name = "cBoxPRBS_ch4_checkMode";
            this.cBoxPRBS_ch4_checkMode.SelectedIndex = 0;
            this.cBoxPRBS_ch4_checkMode.Size = new System.Drawing.Size(94, 21);
            this.cBoxPRBS_ch4_checkMode.TabIndex = 5;
            this.cBoxPRBS_ch4_checkMode.Visible = false;
            // 
            // checkBoxPrbsInvertDataCh4
            // 
            this.checkBoxPrbsInvertDataCh4.AutoSize = true;
            this.checkBoxPrbsInvertDataCh4.Location = new System.Drawing.Point(8, 66);
            this.checkBoxPrbsInvertDataCh4.Name = "checkBoxPrbsInvertDataCh4";
            this.checkBoxPrbsInvertDataCh4.TabIndex = 6;
            this.checkBoxPrbsInvertDataCh4.Text = "Invert data";
            this.checkBoxPrbsInvertDataCh4.UseVisualStyleBackColor = true;
            // 
            // btnPRBS_ch4_run
            // 
            this.btnPRBS_ch4_run.Location = new System.Drawing.Point(8, 92);
            this.btnPRBS_ch4_run.Name = "btnPRBS_ch4_run";
            this.btnPRBS_ch4_run.Size = new System.Drawing.Size(80, 25);
            this.btnPRBS_ch4_run.TabIndex = 7;
            this.btnPRBS_ch4_run.Text = "Run";
            this.btnPRBS_ch4_run.UseVisualStyleBackColor = true;
            this.btnPRBS_ch4_run.Click += new System.EventHandler(this.btnPRBS_ch4_run_Click);
            // 
            // btnPRBS_ch4_Refresh
            // 
            this.btnPRBS_ch4_Refresh.Location = new System.Drawing.Point(94, 92);
            this.btnPRBS_ch4_Refresh.Name = "btnPRBS_ch4_Refresh";
            this.btnPRBS_ch4_Refresh.Size = new System.Drawing.Size(80, 25);
            this.btnPRBS_ch4_Refresh.TabIndex = 8;
            this.btnPRBS_ch4_Refresh.Text = "Refresh";
            this.btnPRBS_ch4_Refresh.UseVisualStyleBackColor = true;
            this.btnPRBS_ch4_Refresh.Click += new System.EventHandler(this.btnPRBS_ch4_Refresh_Click);
            // 
            // labelPrbsStatusCh4
            // 
            this.labelPrbsStatusCh4.AutoSize = true;
            this.labelPrbsStatusCh4.Location = new System.Drawing.Point(8, 124);
            this.labelPrbsStatusCh4.Name = "labelPrbsStatusCh4";
            this.labelPrbsStatusCh4.TabIndex = 9;
            this.labelPrbsStatusCh4.Text = "-";
            // 
            // groupBox17
            // 
            this.groupBox17.Controls.Add(this.btnUartReadTest);
            this.groupBox17.Controls.Add(this.label89);
            this.groupBox17.Controls.Add(this.labelUartNoReadTest);
            this.groupBox17.Controls.Add(this.label88);
            this.groupBox17.Controls.Add(this.labelUartNoReadFailTest);
            this.groupBox17.Location = new System.Drawing.Point(376, 18);
            this.groupBox17.Name = "groupBox17";
            this.groupBox17.Size = new System.Drawing.Size(132, 172);
            this.groupBox17.TabIndex = 1;
            this.groupBox17.Text = "UART read test";
            // 
            // btnUartReadTest
            // 
            this.btnUartReadTest.Location = new System.Drawing.Point(10, 22);
            this.btnUartReadTest.Name = "btnUartReadTest";
            this.btnUartReadTest.Size = new System.Drawing.Size(110, 25);
            this.btnUartReadTest.TabIndex = 0;
            this.btnUartReadTest.Text = "Run test";
            this.btnUartReadTest.UseVisualStyleBackColor = true;
            this.btnUartReadTest.Click += new System.EventHandler(this.btnUartReadTest_Click);
            // 
            // label89
            // 
            this.label89.AutoSize = true;
            this.label89.Location = new System.Drawing.Point(10, 60);
            this.label89.Name = "label89";
            this.label89.TabIndex = 1;
            this.label89.Text = "Good reads:";
            // 
            // labelUartNoReadTest
            // 
            this.labelUartNoReadTest.AutoSize = true;
            this.labelUartNoReadTest.Location = new System.Drawing.Point(10, 78);
            this.labelUartNoReadTest.Name = "labelUartNoReadTest";
            this.labelUartNoReadTest.TabIndex = 2;
            this.labelUartNoReadTest.Text = "0";
            // 
            // label88
            // 
            this.label88.AutoSize = true;
            this.label88.Location = new System.Drawing.Point(10, 104);
            this.label88.Name = "label88";
            this.label88.TabIndex = 3;
            this.label88.Text = "Failed reads:";
            // 
            // labelUartNoReadFailTest
            // 
            this.labelUartNoReadFailTest.AutoSize = true;
            this.labelUartNoReadFailTest.Location = new System.Drawing.Point(10, 122);
            this.labelUartNoReadFailTest.Name = "labelUartNoReadFailTest";
            this.labelUartNoReadFailTest.TabIndex = 4;
            this.labelUartNoReadFailTest.Text = "0";
            // 
            // groupBoxEQCD1
            // 
            this.groupBoxEQCD1.Controls.Add(this.labelAddrMem);
            this.groupBoxEQCD1.Controls.Add(this.textBoxAddrEQCD1);
            this.groupBoxEQCD1.Controls.Add(this.label61);
            this.groupBoxEQCD1.Controls.Add(this.textBoxDataEQCD1);
            this.groupBoxEQCD1.Controls.Add(this.btnEQCD1_Get);
            this.groupBoxEQCD1.Controls.Add(this.btnEQCD1_Set);
            this.groupBoxEQCD1.Location = new System.Drawing.Point(500, 216);
            this.groupBoxEQCD1.Name = "groupBoxEQCD1";
            this.groupBoxEQCD1.Size = new System.Drawing.Size(254, 96);
            this.groupBoxEQCD1.TabIndex = 13;
            this.groupBoxEQCD1.Text = "EQCD 1 register";
            this.groupBoxEQCD1.Visible = false;
            // 
            // labelAddrMem
            // 
            this.labelAddrMem.AutoSize = true;
            this.labelAddrMem.Location = new System.Drawing.Point(8, 26);
            this.labelAddrMem.Name = "labelAddrMem";
            this.labelAddrMem.TabIndex = 0;
            this.labelAddrMem.Text = "Address (hex):";
            // 
            // textBoxAddrEQCD1
            // 
            this.textBoxAddrEQCD1.Location = new System.Drawing.Point(90, 23);
            this.textBoxAddrEQCD1.Name = "textBoxAddrEQCD1";
            this.textBoxAddrEQCD1.Size = new System.Drawing.Size(60, 20);
            this.textBoxAddrEQCD1.TabIndex = 1;
            // 
            // label61
            // 
            this.label61.AutoSize = true;
            this.label61.Location = new System.Drawing.Point(8, 58);
            this.label61.Name = "label61";
            this.label61.TabIndex = 2;
            this.label61.Text = "Data (hex):";
            // 
            // textBoxDataEQCD1
            // 
            this.textBoxDataEQCD1.Location = new System.Drawing.Point(90, 55);
            this.textBoxDataEQCD1.Name = "textBoxDataEQCD1";
            this.textBoxDataEQCD1.Size = new System.Drawing.Size(60, 20);
            this.textBoxDataEQCD1.TabIndex = 3;
            // 
            // btnEQCD1_Get
            // 
            this.btnEQCD1_Get.Location = new System.Drawing.Point(160, 21);
            this.btnEQCD1_Get.Name = "btnEQCD1_Get";
            this.btnEQCD1_Get.Size = new System.Drawing.Size(84, 25);
            this.btnEQCD1_Get.TabIndex = 4;
            this.btnEQCD1_Get.Text = "Get";
            this.btnEQCD1_Get.UseVisualStyleBackColor = true;
            this.btnEQCD1_Get.Click += new System.EventHandler(this.btnEQCD1_Get_Click);
            // 
            // btnEQCD1_Set
            // 
            this.btnEQCD1_Set.Location = new System.Drawing.Point(160, 53);
            this.btnEQCD1_Set.Name = "btnEQCD1_Set";
            this.btnEQCD1_Set.Size = new System.Drawing.Size(84, 25);
            this.btnEQCD1_Set.TabIndex = 5;
            this.btnEQCD1_Set.Text = "Set";
            this.btnEQCD1_Set.UseVisualStyleBackColor = true;
            this.btnEQCD1_Set.Click += new System.EventHandler(this.btnEQCD1_Set_Click);
            // 
            // groupBoxEQCD2
            // 
            this.groupBoxEQCD2.Controls.Add(this.label64);
            this.groupBoxEQCD2.Controls.Add(this.textBoxAddrEQCD2);
            this.groupBoxEQCD2.Controls.Add(this.label63);
            this.groupBoxEQCD2.Controls.Add(this.textBoxDataEQCD2);
            this.groupBoxEQCD2.Controls.Add(this.btnEQCD2_Get);
            this.groupBoxEQCD2.Controls.Add(this.btnEQCD2_Set);
            this.groupBoxEQCD2.Location = new System.Drawing.Point(762, 216);
            this.groupBoxEQCD2.Name = "groupBoxEQCD2";
            this.groupBoxEQCD2.Size = new System.Drawing.Size(254, 96);
            this.groupBoxEQCD2.TabIndex = 14;
            this.groupBoxEQCD2.Text = "EQCD 2 register";
            this.groupBoxEQCD2.Visible = false;
            // 
            // label64
            // 
            this.label64.AutoSize = true;
            this.label64.Location = new System.Drawing.Point(8, 26);
            this.label64.Name = "label64";
            this.label64.TabIndex = 0;
            this.label64.Text = "Address (hex):";
            // 
            // textBoxAddrEQCD2
            // 
            this.textBoxAddrEQCD2.Location = new System.Drawing.Point(90, 23);
            this.textBoxAddrEQCD2.Name = "textBoxAddrEQCD2";
            this.textBoxAddrEQCD2.Size = new System.Drawing.Size(60, 20);
            this.textBoxAddrEQCD2.TabIndex = 1;
            // 
            // label63
            // 
            this.label63.AutoSize = true;
            this.label63.Location = new System.Drawing.Point(8, 58);
            this.label63.Name = "label63";
            this.label63.TabIndex = 2;
            this.label63.Text = "Data (hex):";
            // 
            // textBoxDataEQCD2
            // 
            this.textBoxDataEQCD2.Location = new System.Drawing.Point(90, 55);
            this.textBoxDataEQCD2.Name = "textBoxDataEQCD2";
            this.textBoxDataEQCD2.Size = new System.Drawing.Size(60, 20);
            this.textBoxDataEQCD2.TabIndex = 3;
            // 
            // btnEQCD2_Get
            // 
            this.btnEQCD2_Get.Location = new System.Drawing.Point(160, 21);
            this.btnEQCD2_Get.Name = "btnEQCD2_Get";
            this.btnEQCD2_Get.Size = new System.Drawing.Size(84, 25);
            this.btnEQCD2_Get.TabIndex = 4;
            this.btnEQCD2_Get.Text = "Get";
            this.btnEQCD2_Get.UseVisualStyleBackColor = true;
            this.btnEQCD2_Get.Click += new System.EventHandler(this.btnEQCD2_Get_Click);
            // 
            // btnEQCD2_Set
            // 
            this.btnEQCD2_Set.Location = new System.Drawing.Point(160, 53);
            this.btnEQCD2_Set.Name = "btnEQCD2_Set";
            this.btnEQCD2_Set.Size = new System.Drawing.Size(84, 25);
            this.btnEQCD2_Set.TabIndex = 5;
            this.btnEQCD2_Set.Text = "Set";
            this.btnEQCD2_Set.UseVisualStyleBackColor = true;
            this.btnEQCD2_Set.Click += new System.EventHandler(this.btnEQCD2_Set_Click);
            // 
            // groupBoxEQCD3
            // 
            this.groupBoxEQCD3.Controls.Add(this.label66);
            this.groupBoxEQCD3.Controls.Add(this.textBoxAddrEQCD3);
            this.groupBoxEQCD3.Controls.Add(this.label65);
            this.groupBoxEQCD3.Controls.Add(this.textBoxDataEQCD3);
            this.groupBoxEQCD3.Controls.Add(this.btnEQCD3_Get);
            this.groupBoxEQCD3.Controls.Add(this.btnEQCD3_Set);
            this.groupBoxEQCD3.Location = new System.Drawing.Point(500, 316);
            this.groupBoxEQCD3.Name = "groupBoxEQCD3";
            this.groupBoxEQCD3.Size = new System.Drawing.Size(254, 96);
            this.groupBoxEQCD3.TabIndex = 15;
            this.groupBoxEQCD3.Text = "EQCD 3 register";
            this.groupBoxEQCD3.Visible = false;
            // 
            // label66
            // 
            this.label66.AutoSize = true;
            this.label66.Location = new System.Drawing.Point(8, 26);
            this.label66.Name = "label66";
            this.label66.TabIndex = 0;
            this.label66.Text = "Address (hex):";
            // 
            // textBoxAddrEQCD3
            // 
            this.textBoxAddrEQCD3.Location = new System.Drawing.Point(90, 23);
            this.textBoxAddrEQCD3.Name = "textBoxAddrEQCD3";
            this.textBoxAddrEQCD3.Size = new System.Drawing.Size(60, 20);
            this.textBoxAddrEQCD3.TabIndex = 1;
            // 
            // label65
            // 
            this.label65.AutoSize = true;
            this.label65.Location = new System.Drawing.Point(8, 58);
            this.label65.Name = "label65";
            this.label65.TabIndex = 2;
            this.label65.Text = "Data (hex):";
            // 
            // textBoxDataEQCD3
            // 
            this.textBoxDataEQCD3.Location = new System.Drawing.Point(90, 55);
            this.textBoxDataEQCD3.Name = "textBoxDataEQCD3";
            this.textBoxDataEQCD3.Size = new System.Drawing.Size(60, 20);
            this.textBoxDataEQCD3.TabIndex = 3;
            // 
            // btnEQCD3_Get
            // 
            this.btnEQCD3_Get.Location = new System.Drawing.Point(160, 21);
            this.btnEQCD3_Get.Name = "btnEQCD3_Get";
            this.btnEQCD3_Get.Size = new System.Drawing.Size(84, 25);
            this.btnEQCD3_Get.TabIndex = 4;
            this.btnEQCD3_Get.Text = "Get";
            this.btnEQCD3_Get.UseVisualStyleBackColor = true;
            this.btnEQCD3_Get.Click += new System.EventHandler(this.btnEQCD3_Get_Click);
            // 
            // btnEQCD3_Set
            // 
            this.btnEQCD3_Set.Location = new System.Drawing.Point(160, 53);
            this.btnEQCD3_Set.Name = "btnEQCD3_Set";
            this.btnEQCD3_Set.Size = new System.Drawing.Size(84, 25);
            this.btnEQCD3_Set.TabIndex = 5;
            this.btnEQCD3_Set.Text = "Set";
            this.btnEQCD3_Set.UseVisualStyleBackColor = true;
            this.btnEQCD3_Set.Click += new System.EventHandler(this.btnEQCD3_Set_Click);
            // 
            // groupBoxEQCD4
            // 
            this.groupBoxEQCD4.Controls.Add(this.label68);
            this.groupBoxEQCD4.Controls.Add(this.textBoxAddrEQCD4);
            this.groupBoxEQCD4.Controls.Add(this.label67);
            this.groupBoxEQCD4.Controls.Add(this.textBoxDataEQCD4);
            this.groupBoxEQCD4.Controls.Add(this.btnEQCD4_Get);
            this.groupBoxEQCD4.Controls.Add(this.btnEQCD4_Set);
            this.groupBoxEQCD4.Location = new System.Drawing.Point(762, 316);
            this.groupBoxEQCD4.Name = "groupBoxEQCD4";
            this.groupBoxEQCD4.Size = new System.Drawing.Size(254, 96);
            this.groupBoxEQCD4.TabIndex = 16;
            this.groupBoxEQCD4.Text = "EQCD 4 register";
            this.groupBoxEQCD4.Visible = false;
            // 
            // label68
            // 
            this.label68.AutoSize = true;
            this.label68.Location = new System.Drawing.Point(8, 26);
            this.label68.Name = "label68";
            this.label68.TabIndex = 0;
            this.label68.Text = "Address (hex):";
            // 
            // textBoxAddrEQCD4
            // 
            this.textBoxAddrEQCD4.Location = new System.Drawing.Point(90, 23);
            this.textBoxAddrEQCD4.Name = "textBoxAddrEQCD4";
            this.textBoxAddrEQCD4.Size = new System.Drawing.Size(60, 20);
            this.textBoxAddrEQCD4.TabIndex = 1;
            // 
            // label67
            // 
            this.label67.AutoSize = true;
            this.label67.Location = new System.Drawing.Point(8, 58);
            this.label67.Name = "label67";
            this.label67.TabIndex = 2;
            this.label67.Text = "Data (hex):";
            // 
            // textBoxDataEQCD4
            // 
            this.textBoxDataEQCD4.Location = new System.Drawing.Point(90, 55);
            this.textBoxDataEQCD4.Name = "textBoxDataEQCD4";
            this.textBoxDataEQCD4.Size = new System.Drawing.Size(60, 20);
            this.textBoxDataEQCD4.TabIndex = 3;
            // 
            // btnEQCD4_Get
            // 
            this.btnEQCD4_Get.Location = new System.Drawing.Point(160, 21);
            this.btnEQCD4_Get.Name = "btnEQCD4_Get";
            this.btnEQCD4_Get.Size = new System.Drawing.Size(84, 25);
            this.btnEQCD4_Get.TabIndex = 4;
            this.btnEQCD4_Get.Text = "Get";
            this.btnEQCD4_Get.UseVisualStyleBackColor = true;
            this.btnEQCD4_Get.Click += new System.EventHandler(this.btnEQCD4_Get_Click);
            // 
            // btnEQCD4_Set
            // 
            this.btnEQCD4_Set.Location = new System.Drawing.Point(160, 53);
            this.btnEQCD4_Set.Name = "btnEQCD4_Set";
            this.btnEQCD4_Set.Size = new System.Drawing.Size(84, 25);
            this.btnEQCD4_Set.TabIndex = 5;
            this.btnEQCD4_Set.Text = "Set";
            this.btnEQCD4_Set.UseVisualStyleBackColor = true;
            this.btnEQCD4_Set.Click += new System.EventHandler(this.btnEQCD4_Set_Click);
            // 
            // groupBox3
            // 
            this.groupBox3.Location = new System.Drawing.Point(6, 432);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1026, 210);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.Text = "Firmware";
            // 
            // btnFlash
            // 
            this.btnFlash.Name = "btnFlash";
            this.btnFlash.TabIndex = 0;
            this.btnFlash.UseVisualStyleBackColor = true;
            // 
            // txtSerialNumber
            // 
            this.txtSerialNumber.Enabled = false;
            this.txtSerialNumber.Location = new System.Drawing.Point(100, 57);
            this.txtSerialNumber.Name = "txtSerialNumber";
            this.txtSerialNumber.Size = new System.Drawing.Size(160, 20);
            this.txtSerialNumber.TabIndex = 4;
            // 
            // btnSerialNumberSet
            // 
            this.btnSerialNumberSet.Enabled = false;
            this.btnSerialNumberSet.Location = new System.Drawing.Point(270, 54);
            this.btnSerialNumberSet.Name = "btnSerialNumberSet";
            this.btnSerialNumberSet.Size = new System.Drawing.Size(90, 25);
            this.btnSerialNumberSet.TabIndex = 5;
            this.btnSerialNumberSet.Text = "Set";
            this.btnSerialNumberSet.UseVisualStyleBackColor = true;
            this.btnSerialNumberSet.Click += new System.EventHandler(this.btnSerialNumberSet_Click);
            // 
            // btnBootMode
            // 
            this.btnBootMode.Enabled = false;
            this.btnBootMode.Location = new System.Drawing.Point(360, 90);
            this.btnBootMode.Name = "btnBootMode";
            this.btnBootMode.Size = new System.Drawing.Size(110, 25);
            this.btnBootMode.TabIndex = 9;
            this.btnBootMode.Text = "Boot mode";
            this.btnBootMode.UseVisualStyleBackColor = true;
            this.btnBootMode.Click += new System.EventHandler(this.btnBootMode_Click);
            // 
            // groupBoxPriVidPacketFiltering
            // 
            this.groupBoxPriVidPacketFiltering.Name = "groupBoxPriVidPacketFiltering";
            this.groupBoxPriVidPacketFiltering.TabIndex = 0;
            // 
            // groupBoxSecVidPacketFiltering
            // 
            this.groupBoxSecVidPacketFiltering.Name = "groupBoxSecVidPacketFiltering";
            this.groupBoxSecVidPacketFiltering.TabIndex = 0;
            // 
            // groupBoxPriAudPacketFiltering
            // 
            this.groupBoxPriAudPacketFiltering.Name = "groupBoxPriAudPacketFiltering";
            this.groupBoxPriAudPacketFiltering.TabIndex = 0;
            // 
            // groupBoxPriAncPacketFiltering
            // 
            this.groupBoxPriAncPacketFiltering.Name = "groupBoxPriAncPacketFiltering";
            this.groupBoxPriAncPacketFiltering.TabIndex = 0;
            // 
            // serialPort1
            // 
            // 
            // timer1
            // 
            this.timer1.Interval = 1000;
            this.timer1.Tick += new System.EventHandler(this.timer1_Tick);
            // 
            // GalreVanForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
            this.ClientSize = new System.Drawing.Size(1300, 780);
            this.Controls.Add(this.fileTabPanel);
            this.Controls.Add(this.aboutTabPanel);
            this.Controls.Add(this.groupBox1);
            this.Controls.Add(this.groupBox21);
            this.Controls.Add(this.textBoxTabCover);
            this.Controls.Add(this.treeViewDevice);
            this.Controls.Add(this.tabControlBC880);
            this.Name = "GalreVanForm";
            this.Text = "GalreVan";
            this.Load += new System.EventHandler(this.GarrizaDevices_Load);
            this.ResumeLayout(false);

        }

        #endregion

        private System.ComponentModel.IContainer components;
        private System.Windows.Forms.FolderBrowserDialog folderBrowserDialog1;
        private System.Windows.Forms.GroupBox groupBox1;
        private System.Windows.Forms.ComboBox cBoxComPort;
        private System.Windows.Forms.Label label1;
        private System.Windows.Forms.ProgressBar progressBar1;
        private System.Windows.Forms.Button btnConnect;
        /// <summary>
        /// SerialPort raises DataReceived on a thread-pool thread, not the UI thread. A handler
        /// must go through Invoke or BeginInvoke before it touches any control on this form. If it
        /// doesn't, Windows Forms throws InvalidOperationException when run under the debugger.
        /// </summary>
        private System.IO.Ports.SerialPort serialPort1;
        /// <summary>
        /// BackgroundWorker runs DoWork on a thread-pool thread. It raises ProgressChanged and
        /// RunWorkerCompleted back on the thread that called RunWorkerAsync. Calling RunWorkerAsync
        /// again while IsBusy is still true throws InvalidOperationException.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker1;
        private System.Windows.Forms.Button btnFile;
        private System.Windows.Forms.Panel fileTabPanel;
        private System.Windows.Forms.Button btnConnect2;
        private System.Windows.Forms.Panel aboutTabPanel;
        private System.Windows.Forms.Button btnAbout2;
        private System.Windows.Forms.Button btnHelp;
        private System.Windows.Forms.GroupBox groupBox21;
        private System.Windows.Forms.Label ConnectionStatTxt;
        /// <summary>
        /// A Windows Forms Timer raises Tick on the UI thread. A Tick handler that blocks, for
        /// example on a serial read, freezes the whole form until it returns. Ticks also never
        /// overlap with each other.
        /// </summary>
        private System.Windows.Forms.Timer timer1;
        private System.Windows.Forms.TabPage tabPageSettings;
        private System.Windows.Forms.GroupBox groupBox27;
        private System.Windows.Forms.Button btnResetConfig;
        private System.Windows.Forms.GroupBox groupBox30;
        private System.Windows.Forms.Label label145;
        private System.Windows.Forms.TabPage tabPagePTP;
        private System.Windows.Forms.GroupBox groupBox15;
        /// <summary>
        /// This is a CheckedListBox, so the selected source is read from its checked items, not
        /// from SelectedItem alone.
        /// </summary>
        private System.Windows.Forms.CheckedListBox cBoxPTP_SourceSelection;
        private System.Windows.Forms.Label labelSourceSelection;
        private System.Windows.Forms.CheckedListBox cBoxPTP_Master;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.CheckedListBox cBoxPTP_Mode;
        private System.Windows.Forms.Label label123;
        private System.Windows.Forms.GroupBox groupBox26;
        private System.Windows.Forms.Label label113;
        private System.Windows.Forms.Label labelSecPTPClockID;
        private System.Windows.Forms.Label labelSecPTPpresent;
        private System.Windows.Forms.Label label116;
        private System.Windows.Forms.Label label117;
        private System.Windows.Forms.Label labelSecPTPversion;
        private System.Windows.Forms.Label label119;
        /// <summary>
        /// labelSecPTPdscp, labelSecPTPvlan, labelSecPTPdomain and labelSecPTPGrandMasterID are
        /// TextBox fields. Their values come from the Text property and can be empty or hold
        /// anything the user typed.
        /// </summary>
        private System.Windows.Forms.TextBox labelSecPTPdscp;
        private System.Windows.Forms.TextBox labelSecPTPvlan;
        private System.Windows.Forms.TextBox labelSecPTPdomain;
        private System.Windows.Forms.TextBox labelSecPTPGrandMasterID;
        private System.Windows.Forms.Label label120;
        private System.Windows.Forms.Label label121;
        private System.Windows.Forms.Label label122;
        private System.Windows.Forms.Button btnSetPTP;
        private System.Windows.Forms.Button btnGetPTP;
        private System.Windows.Forms.GroupBox groupBox28;
        private System.Windows.Forms.Label label111;
        private System.Windows.Forms.Label labelPriPTPClockID;
        private System.Windows.Forms.Label labelPriPTPpresent;
        private System.Windows.Forms.Label label106;
        private System.Windows.Forms.Label label132;
        private System.Windows.Forms.Label labelPriPTPversion;
        private System.Windows.Forms.Label label138;
        /// <summary>
        /// labelPriPTPdscp, labelPriPTPvlan, labelPriPTPdomain and labelPriPTPGrandMasterID are
        /// TextBox fields, not labels. Parsing their Text must allow for empty or non-numeric
        /// input.
        /// </summary>
        private System.Windows.Forms.TextBox labelPriPTPdscp;
        private System.Windows.Forms.TextBox labelPriPTPvlan;
        private System.Windows.Forms.TextBox labelPriPTPdomain;
        private System.Windows.Forms.TextBox labelPriPTPGrandMasterID;
        private System.Windows.Forms.Label label141;
        private System.Windows.Forms.Label label139;
        private System.Windows.Forms.Label label140;
        private System.Windows.Forms.TabPage tabPageHost;
        private System.Windows.Forms.GroupBox groupBoxPrimary;
        private System.Windows.Forms.GroupBox groupBox9;
        private System.Windows.Forms.Label label23;
        private System.Windows.Forms.Button btnSetPriParams;
        private System.Windows.Forms.Label labelTempVal;
        private System.Windows.Forms.Label label3;
        private System.Windows.Forms.TextBox txtBoxHostName;
        private System.Windows.Forms.GroupBox groupBoxPriInterface;
        private System.Windows.Forms.Label labelPriLinkStat;
        private System.Windows.Forms.Label label21;
        private System.Windows.Forms.Label label12;
        private System.Windows.Forms.Label label11;
        private System.Windows.Forms.TextBox txtBoxPriGateway;
        private System.Windows.Forms.Label label9;
        private System.Windows.Forms.TextBox txtBoxPriSubnetMask;
        private System.Windows.Forms.Label label8;
        private System.Windows.Forms.TextBox txtBoxPriIPAddr;
        private System.Windows.Forms.Label label7;
        private System.Windows.Forms.Label label6;
        private System.Windows.Forms.Button btnGetBC880HostParams;
        private System.Windows.Forms.TabControl tabControlBC880;
        private System.Windows.Forms.Label label104;
        /// <summary>
        /// More than one reset option can be checked at once. When none is checked, CheckedItems is
        /// empty, not null.
        /// </summary>
        private System.Windows.Forms.CheckedListBox ConfigResetCheckList;
        private System.Windows.Forms.GroupBox groupBox29;
        private System.Windows.Forms.Label labelUHDlicense;
        private System.Windows.Forms.Label labelCleanSwitchLicense;
        private System.Windows.Forms.Label labelBlackburstLicense;
        private System.Windows.Forms.Label labelFrameSyncLicense;
        private System.Windows.Forms.GroupBox GarrizaGroupBox;
        private System.Windows.Forms.Button btnBootMode;
        private System.Windows.Forms.Button btnClearTextBox;
        private System.Windows.Forms.Button btnPasswordUnlock;
        private System.Windows.Forms.TextBox txtPasswordBox;
        private System.Windows.Forms.Label label103;
        private System.Windows.Forms.Button btnRunIntDiagnositics;
        private System.Windows.Forms.Button btnShowInitParams;
        private System.Windows.Forms.Button btnSerialNumberSet;
        private System.Windows.Forms.Label label45;
        private System.Windows.Forms.TextBox txtSerialNumber;
        private System.Windows.Forms.Label label112;
        private System.Windows.Forms.Label label115;
        private System.Windows.Forms.Label labelTotalRunTime;
        private System.Windows.Forms.Label labelMaxTemperature;
        private System.Windows.Forms.Button btnDeviceLogReset;
        private System.Windows.Forms.PictureBox pictureBox1;
        private System.Windows.Forms.TreeView treeViewDevice;
        private System.Windows.Forms.TabPage tabPageVideo;
        private System.Windows.Forms.GroupBox groupBoxVid;
        private System.Windows.Forms.GroupBox groupBoxPriVidSDIParams;
        private System.Windows.Forms.Label label118;
        private System.Windows.Forms.Label labelSecVidBitRate;
        private System.Windows.Forms.TextBox txtBoxSecVidDstPort;
        private System.Windows.Forms.TextBox txtBoxSecVidSrcPort;
        private System.Windows.Forms.CheckBox checkBoxSecVidFlowStatus;
        private System.Windows.Forms.TextBox txtBoxSecVidFlowName;
        private System.Windows.Forms.TextBox txtBoxSecVidDstIP;
        private System.Windows.Forms.TextBox txtBoxSecVidSrcIP;
        private System.Windows.Forms.TextBox txtBoxSecVidDstMAC;
        private System.Windows.Forms.Button btnSetVidParams;
        private System.Windows.Forms.Button btnGetVidParams;
        private System.Windows.Forms.GroupBox groupBox36;
        private System.Windows.Forms.Label label149;
        private System.Windows.Forms.Label label150;
        private System.Windows.Forms.Label label151;
        private System.Windows.Forms.Label label152;
        private System.Windows.Forms.GroupBox groupBoxPriVidStatus;
        private System.Windows.Forms.TextBox txtBoxPriVidDstPort;
        private System.Windows.Forms.TextBox txtBoxPriVidSrcPort;
        private System.Windows.Forms.CheckBox checkBoxPriVidFlowStatus;
        private System.Windows.Forms.TextBox txtBoxPriVidFlowName;
        private System.Windows.Forms.TextBox txtBoxPriVidDstIP;
        private System.Windows.Forms.TextBox txtBoxPriVidSrcIP;
        private System.Windows.Forms.TextBox txtBoxPriVidDstMAC;
        private System.Windows.Forms.TextBox textBoxTabCover;
        private System.Windows.Forms.TabPage tabPageAudio;
        private System.Windows.Forms.TabPage tabPageAncillary;
        private System.Windows.Forms.TabPage tabPageNMOS;
        private System.Windows.Forms.GroupBox groupBoxPriVidPacketFiltering;
        /// <summary>
        /// Each packet-filtering list is a CheckedListBox, and any number of its entries can be
        /// checked. The Pri and Sec lists for video, audio and ancillary each have their own
        /// control and their own Changed flag.
        /// </summary>
        private System.Windows.Forms.CheckedListBox checkedListBoxPriVidPacketFiltering;
        private System.Windows.Forms.Label label55;
        private System.Windows.Forms.Label labelDate;
        private System.Windows.Forms.GroupBox groupBoxAud;
        private System.Windows.Forms.GroupBox groupBoxPriAudPacketFiltering;
        private System.Windows.Forms.CheckedListBox checkedListBoxPriAudPacketFiltering;
        private System.Windows.Forms.GroupBox groupBox7;
        private System.Windows.Forms.Label label24;
        private System.Windows.Forms.Label label25;
        private System.Windows.Forms.Label label26;
        private System.Windows.Forms.Label label27;
        private System.Windows.Forms.TextBox txtBoxSecAudDstPort;
        private System.Windows.Forms.TextBox txtBoxSecAudSrcPort;
        private System.Windows.Forms.CheckBox checkBoxSecAudFlowStatus;
        private System.Windows.Forms.TextBox txtBoxSecAudFlowName;
        private System.Windows.Forms.TextBox txtBoxSecAudDstIP;
        private System.Windows.Forms.TextBox txtBoxSecAudSrcIP;
        private System.Windows.Forms.TextBox txtBoxSecAudDstMAC;
        private System.Windows.Forms.Button btnSetAudParams;
        private System.Windows.Forms.Button btnGetAudParams;
        private System.Windows.Forms.GroupBox groupBox7876;
        private System.Windows.Forms.GroupBox groupBoxAnc;
        private System.Windows.Forms.GroupBox groupBox8;
        private System.Windows.Forms.Label label2;
        private System.Windows.Forms.Label label4;
        private System.Windows.Forms.Label label5;
        private System.Windows.Forms.Label label28;
        private System.Windows.Forms.TextBox txtBoxSecAncDstPort;
        private System.Windows.Forms.TextBox txtBoxSecAncSrcPort;
        private System.Windows.Forms.CheckBox checkBoxSecAncFlowStatus;
        private System.Windows.Forms.TextBox txtBoxSecAncFlowName;
        private System.Windows.Forms.TextBox txtBoxSecAncDstIP;
        private System.Windows.Forms.TextBox txtBoxSecAncSrcIP;
        private System.Windows.Forms.TextBox txtBoxSecAncDstMAC;
        private System.Windows.Forms.Button btnSetAncParams;
        private System.Windows.Forms.Button btnGetAncParams;
        private System.Windows.Forms.GroupBox groupBox10;
        private System.Windows.Forms.Label label29;
        private System.Windows.Forms.Label label30;
        private System.Windows.Forms.Label label31;
        private System.Windows.Forms.Label label33;
        private System.Windows.Forms.TextBox txtBoxPriAncDstPort;
        private System.Windows.Forms.TextBox txtBoxPriAncSrcPort;
        private System.Windows.Forms.CheckBox checkBoxPriAncFlowStatus;
        private System.Windows.Forms.TextBox txtBoxPriAncFlowName;
        private System.Windows.Forms.TextBox txtBoxPriAncDstIP;
        private System.Windows.Forms.TextBox txtBoxPriAncSrcIP;
        private System.Windows.Forms.TextBox txtBoxPriAncDstMAC;
        private System.Windows.Forms.GroupBox groupBox2;
        private System.Windows.Forms.Label label38;
        private System.Windows.Forms.Label label37;
        private System.Windows.Forms.Label label35;
        private System.Windows.Forms.Label label34;
        private System.Windows.Forms.ComboBox comboBoxPriPacketTime;
        private System.Windows.Forms.ComboBox comboBoxPriFormat;
        private System.Windows.Forms.TextBox textBoxPriRTP_Payload;
        private System.Windows.Forms.Label labelPriSamplingRate;
        private System.Windows.Forms.GroupBox groupBox5;
        private System.Windows.Forms.TextBox textBoxSecRTP_Payload;
        private System.Windows.Forms.Label labelSecSamplingRate;
        private System.Windows.Forms.ComboBox comboBoxSecPacketTime;
        private System.Windows.Forms.ComboBox comboBoxSecFormat;
        private System.Windows.Forms.Label label44;
        private System.Windows.Forms.Label label46;
        private System.Windows.Forms.Label label47;
        private System.Windows.Forms.Label label48;
        private System.Windows.Forms.GroupBox groupBoxSecVidPacketFiltering;
        private System.Windows.Forms.CheckedListBox checkedListBoxSecVidPacketFiltering;
        private System.Windows.Forms.GroupBox groupBoxSecAudPacketFiltering;
        private System.Windows.Forms.CheckedListBox checkedListBoxSecAudPacketFiltering;
        private System.Windows.Forms.Label label161;
        private System.Windows.Forms.Label label162;
        private System.Windows.Forms.Label label160;
        private System.Windows.Forms.Label label159;
        private System.Windows.Forms.Label label158;
        private System.Windows.Forms.Label labelPriVidBitRate;
        private System.Windows.Forms.GroupBox groupBoxPriAncPacketFiltering;
        private System.Windows.Forms.CheckedListBox checkedListBoxPriAncPacketFiltering;
        private System.Windows.Forms.GroupBox groupBoxSecAncPacketFiltering;
        private System.Windows.Forms.CheckedListBox checkedListBoxSecAncPacketFiltering;
        private System.Windows.Forms.GroupBox groupBox6;
        private System.Windows.Forms.CheckedListBox checkedListBoxNMOSRegistryMode;
        private System.Windows.Forms.Label label50;
        private System.Windows.Forms.Label labelNMOSStat;
        private System.Windows.Forms.TextBox textBoxNMOSConnectionCount;
        private System.Windows.Forms.TextBox textBoxNMOSUptime;
        private System.Windows.Forms.TextBox textBoxNMOSResgistryAddress;
        private System.Windows.Forms.CheckBox checkBoxNMOSMDNS;
        private System.Windows.Forms.Label label49;
        private System.Windows.Forms.TextBox textBoxNMOSDNSServAddr;
        private System.Windows.Forms.TextBox textBoxNMOSDNSRegService;
        private System.Windows.Forms.Label label56;
        private System.Windows.Forms.Label label54;
        private System.Windows.Forms.Label label53;
        private System.Windows.Forms.Label label52;
        private System.Windows.Forms.Label label51;
        private System.Windows.Forms.Label label39;
        private System.Windows.Forms.TextBox textBoxNMOSMDNSServAddr;
        private System.Windows.Forms.Label label57;
        private System.Windows.Forms.Button btnSetNMOSParams;
        private System.Windows.Forms.Button btnGetNMOSParams;
        private System.Windows.Forms.TextBox textBoxNMOSResgistryPort;
        private System.Windows.Forms.Label labelProtocol;
        private System.Windows.Forms.Label label62;
        private System.Windows.Forms.TabPage tabPageAdvanced;
        private System.Windows.Forms.GroupBox groupBox11;
        private System.Windows.Forms.GroupBox groupBoxDeviceControl;
        private System.Windows.Forms.Label labelAddrMem;
        private System.Windows.Forms.TextBox textBoxAddrEQCD1;
        private System.Windows.Forms.GroupBox groupBoxEQCD1;
        private System.Windows.Forms.Button btnEQCD1_Get;
        private System.Windows.Forms.Button btnEQCD1_Set;
        private System.Windows.Forms.Label label61;
        private System.Windows.Forms.TextBox textBoxDataEQCD1;
        private System.Windows.Forms.GroupBox groupBoxEQCD2;
        private System.Windows.Forms.Button btnEQCD2_Get;
        private System.Windows.Forms.Button btnEQCD2_Set;
        private System.Windows.Forms.Label label63;
        private System.Windows.Forms.TextBox textBoxDataEQCD2;
        private System.Windows.Forms.Label label64;
        private System.Windows.Forms.TextBox textBoxAddrEQCD2;
        private System.Windows.Forms.GroupBox groupBoxEQCD4;
        private System.Windows.Forms.Button btnEQCD4_Get;
        private System.Windows.Forms.Button btnEQCD4_Set;
        private System.Windows.Forms.Label label67;
        private System.Windows.Forms.TextBox textBoxDataEQCD4;
        private System.Windows.Forms.Label label68;
        private System.Windows.Forms.TextBox textBoxAddrEQCD4;
        private System.Windows.Forms.GroupBox groupBoxEQCD3;
        private System.Windows.Forms.Button btnEQCD3_Get;
        private System.Windows.Forms.Button btnEQCD3_Set;
        private System.Windows.Forms.Label label65;
        private System.Windows.Forms.TextBox textBoxDataEQCD3;
        private System.Windows.Forms.Label label66;
        private System.Windows.Forms.TextBox textBoxAddrEQCD3;
        private System.Windows.Forms.TabPage tabPageUnitInfo;
        private System.Windows.Forms.GroupBox groupBox12;
        private System.Windows.Forms.Button btnGetUnitParams;
        private System.Windows.Forms.GroupBox groupBoxSFPinfo;
        private System.Windows.Forms.TableLayoutPanel tableLayoutPanel1;
        private System.Windows.Forms.GroupBox groupBox13;
        private System.Windows.Forms.TableLayoutPanel tableSFP;
        private System.Windows.Forms.Label label82;
        private System.Windows.Forms.Label label74;
        private System.Windows.Forms.Label label72;
        private System.Windows.Forms.Label label70;
        private System.Windows.Forms.Label label71;
        private System.Windows.Forms.Label label75;
        private System.Windows.Forms.Label label76;
        private System.Windows.Forms.Label label77;
        private System.Windows.Forms.Label label73;
        private System.Windows.Forms.Label label85;
        private System.Windows.Forms.Label label86;
        private System.Windows.Forms.Label label109;
        private System.Windows.Forms.Label labelCardType;
        private System.Windows.Forms.Label labelCardFunction;
        private System.Windows.Forms.Label labelCardHW;
        private System.Windows.Forms.Label label128;
        private System.Windows.Forms.Label labelCardSerial;
        private System.Windows.Forms.Label labelCardFW;
        private System.Windows.Forms.Label label146;
        /// <summary>
        /// There is only one set of labelSfp… fields for all four of buttonSFP1 to buttonSFP4. So
        /// these labels show one module's readings at a time, split into Ch1 and Ch2 columns.
        /// </summary>
        private System.Windows.Forms.Label labelSfpOpticPwrStatCh2;
        private System.Windows.Forms.Label labelSfpOpticPwrStatCh1;
        private System.Windows.Forms.Label labelSfpOpticPwrCh2;
        private System.Windows.Forms.Label labelSfpOpticPwrCh1;
        private System.Windows.Forms.Label labelSfpBiasCurStatCh2;
        private System.Windows.Forms.Label labelSfpBiasCurStatCh1;
        private System.Windows.Forms.Label labelSfpBiasCurCh2;
        private System.Windows.Forms.Label labelSfpBiasCurCh1;
        private System.Windows.Forms.Label labelSfpWavelengthCh2;
        private System.Windows.Forms.Label labelSfpWavelengthCh1;
        private System.Windows.Forms.Label labelSfpSigDirCh2;
        private System.Windows.Forms.Label labelSfpSigDirCh1;
        private System.Windows.Forms.Label labelSfpManufacturerType;
        private System.Windows.Forms.Label labelSfpManufacturer;
        private System.Windows.Forms.Label labelSfpVoltageStat;
        private System.Windows.Forms.Label labelSfpTempStatus;
        private System.Windows.Forms.Label labelSfpVoltage;
        private System.Windows.Forms.Label labelSfpTemp;
        private System.Windows.Forms.Label label69;
        private System.Windows.Forms.Label label78;
        private System.Windows.Forms.Label label79;
        private System.Windows.Forms.Label label80;
        private System.Windows.Forms.Label label81;
        private System.Windows.Forms.Label label83;
        private System.Windows.Forms.Label label84;
        private System.Windows.Forms.Label label157;
        private System.Windows.Forms.Label label147;
        private System.Windows.Forms.Label label148;
        private System.Windows.Forms.Label label154;
        private System.Windows.Forms.Label label155;
        private System.Windows.Forms.Label label156;
        private System.Windows.Forms.Label label163;
        private System.Windows.Forms.GroupBox groupBox14;
        private System.Windows.Forms.Label label165;
        private System.Windows.Forms.Label label164;
        private System.Windows.Forms.Label label171;
        private System.Windows.Forms.Label label170;
        private System.Windows.Forms.Label label169;
        private System.Windows.Forms.Label label168;
        private System.Windows.Forms.Label label167;
        private System.Windows.Forms.Label label166;
        private System.Windows.Forms.Label label172;
        /// <summary>
        /// The two optical-power bars are PictureBox controls paired with labelOpticPowerBarCh1 and
        /// labelOpticPowerBarCh2. Ch1 and Ch2 here match the Ch1 and Ch2 of the labelSfp… fields.
        /// </summary>
        private System.Windows.Forms.PictureBox barOpticPwrCh2;
        private System.Windows.Forms.PictureBox barOpticPwrCh1;
        private System.Windows.Forms.GroupBox groupBoxSFPopticalPwr;
        private System.Windows.Forms.Button buttonSFP1;
        private System.Windows.Forms.Button buttonSFP4;
        private System.Windows.Forms.Button buttonSFP3;
        private System.Windows.Forms.Button buttonSFP2;
        private System.Windows.Forms.GroupBox groupBox16;
        private System.Windows.Forms.GroupBox groupBoxProgram1;
        private System.Windows.Forms.Button btnGetDeviceFirmware;
        private System.Windows.Forms.Label label32;
        private System.Windows.Forms.Label label60;
        private System.Windows.Forms.Label label59;
        private System.Windows.Forms.Label label58;
        private System.Windows.Forms.GroupBox groupBoxProgram3;
        private System.Windows.Forms.GroupBox groupBoxProgram2;
        /// <summary>
        /// Each of the three program slots has its own ID, Version, Tag and CRC label. A slot is
        /// identified by the digit after "Prog", so labelProg3CRC belongs to slot 3.
        /// </summary>
        private System.Windows.Forms.Label labelProg3CRC;
        private System.Windows.Forms.Label label107;
        private System.Windows.Forms.Label labelProg3Tag;
        private System.Windows.Forms.Label label126;
        private System.Windows.Forms.Label labelProg3Version;
        private System.Windows.Forms.Label label110;
        private System.Windows.Forms.Label labelProg3ID;
        private System.Windows.Forms.Label label108;
        private System.Windows.Forms.Label labelProg2CRC;
        private System.Windows.Forms.Label label91;
        private System.Windows.Forms.Label labelProg2Tag;
        private System.Windows.Forms.Label label94;
        private System.Windows.Forms.Label labelProg2Version;
        private System.Windows.Forms.Label label93;
        private System.Windows.Forms.Label labelProg2ID;
        private System.Windows.Forms.Label label92;
        private System.Windows.Forms.Label labelProg1CRC;
        private System.Windows.Forms.Label labelProg1Tag;
        private System.Windows.Forms.Label labelProg1Version;
        private System.Windows.Forms.Label labelProg1ID;
        private System.Windows.Forms.Label labelOpticPowerBarCh1;
        private System.Windows.Forms.Label labelOpticPowerBarCh2;
        private System.Windows.Forms.ComboBox cBoxPriVidSamplingFormat;
        private System.Windows.Forms.ComboBox cBoxPriVidFrameRate;
        private System.Windows.Forms.ComboBox cBoxPriVidVideoFormat;
        private System.Windows.Forms.ComboBox cBoxPriVidScanMode;
        private System.Windows.Forms.Label labelPriPacketCount;
        private System.Windows.Forms.Label labelPriTxRxPacketCount;
        /// <summary>
        /// The video settings are split across two tab pages, tabPagePriInt and tabPageSecInt.
        /// Every Pri… video control has a Sec… counterpart with the same suffix, and each has its
        /// own Changed flag.
        /// </summary>
        private System.Windows.Forms.TabControl tabControlVideoInterface;
        private System.Windows.Forms.TabPage tabPagePriInt;
        private System.Windows.Forms.TabPage tabPageSecInt;
        private System.Windows.Forms.ComboBox cBoxPriVidICtCp;
        private System.Windows.Forms.ComboBox cBoxPriVidDynamicRange;
        private System.Windows.Forms.ComboBox cBoxPriVidColorimetry;
        private System.Windows.Forms.ComboBox cBoxPriVidBitDepth;
        private System.Windows.Forms.Label label129;
        private System.Windows.Forms.Label label153;
        private System.Windows.Forms.Label label178;
        private System.Windows.Forms.Label label180;
        private System.Windows.Forms.Label labelPriVidCompositeDisposition;
        private System.Windows.Forms.ComboBox cBoxPriCompositeDisposition;
        private System.Windows.Forms.GroupBox groupBox22;
        private System.Windows.Forms.Label label179;
        private System.Windows.Forms.Label label181;
        private System.Windows.Forms.Label label182;
        private System.Windows.Forms.Label label183;
        private System.Windows.Forms.GroupBox groupBoxSecVidStatus;
        private System.Windows.Forms.ComboBox cBoxSecCompositeDisposition;
        private System.Windows.Forms.ComboBox cBoxSecVidICtCp;
        private System.Windows.Forms.ComboBox cBoxSecVidDynamicRange;
        private System.Windows.Forms.ComboBox cBoxSecVidColorimetry;
        private System.Windows.Forms.ComboBox cBoxSecVidBitDepth;
        private System.Windows.Forms.Label label185;
        private System.Windows.Forms.Label label186;
        private System.Windows.Forms.Label label187;
        private System.Windows.Forms.Label label188;
        private System.Windows.Forms.ComboBox cBoxSecVidSamplingFormat;
        private System.Windows.Forms.ComboBox cBoxSecVidFrameRate;
        private System.Windows.Forms.ComboBox cBoxSecVidVideoFormat;
        private System.Windows.Forms.ComboBox cBoxSecVidScanMode;
        private System.Windows.Forms.Label label189;
        private System.Windows.Forms.Label label190;
        private System.Windows.Forms.Label label191;
        private System.Windows.Forms.Label label192;
        private System.Windows.Forms.Label label193;
        private System.Windows.Forms.Label labelSecPacketCount;
        private System.Windows.Forms.Label labelSecTxRxPacketCount;
        private System.Windows.Forms.Label label124;
        /// <summary>
        /// bitRateFractional and bitRateInteger, together with bitRateAuto declared further down,
        /// are RadioButtons. With AutoCheck on, radio buttons that share a parent uncheck each
        /// other automatically.
        /// </summary>
        private System.Windows.Forms.RadioButton bitRateFractional;
        private System.Windows.Forms.RadioButton bitRateInteger;
        private System.Windows.Forms.Label labelVideoNote;
        private System.Windows.Forms.RadioButton rBtnPriDhcpDisable;
        private System.Windows.Forms.RadioButton rBtnPriDhcpEnable;
        private System.Windows.Forms.RadioButton rBtnPriFecRS;
        private System.Windows.Forms.RadioButton rBtnPriFecNone;
        private System.Windows.Forms.GroupBox groupBoxPriDHCP;
        private System.Windows.Forms.GroupBox groupBoxPriFEC;
        private System.Windows.Forms.GroupBox groupBoxSecInterface;
        private System.Windows.Forms.GroupBox groupBox23;
        private System.Windows.Forms.RadioButton rBtnSecDhcpDisable;
        private System.Windows.Forms.RadioButton rBtnSecDhcpEnable;
        private System.Windows.Forms.GroupBox groupBox24;
        private System.Windows.Forms.RadioButton rBtnSecFecNone;
        private System.Windows.Forms.RadioButton rBtnSecFecRS;
        private System.Windows.Forms.Label label36;
        private System.Windows.Forms.Label labelSecLinkStat;
        private System.Windows.Forms.Label label15;
        private System.Windows.Forms.Label label16;
        private System.Windows.Forms.TextBox txtBoxSecGateway;
        private System.Windows.Forms.Button btnSetSecParams;
        private System.Windows.Forms.Label label17;
        private System.Windows.Forms.TextBox txtBoxSecSubnetMask;
        private System.Windows.Forms.Label label18;
        private System.Windows.Forms.TextBox txtBoxSecIPAddr;
        private System.Windows.Forms.Label label19;
        /// <summary>
        /// This is a second, independent worker with its own IsBusy state. It can run while
        /// backgroundWorker1 is busy, so any state shared between the two must be safe to use from
        /// two threads.
        /// </summary>
        private System.ComponentModel.BackgroundWorker backgroundWorker2;
        private System.Windows.Forms.TabPage tabPageAudMap;
        private System.Windows.Forms.GroupBox groupBoxAudMapping;
        private System.Windows.Forms.GroupBox groupBoxAudMapEncap;
        private System.Windows.Forms.Label label40;
        private System.Windows.Forms.Label label41;
        private System.Windows.Forms.Label label42;
        private System.Windows.Forms.Label label43;
        private System.Windows.Forms.TextBox txtBoxPriAudDstPort;
        private System.Windows.Forms.TextBox txtBoxPriAudSrcPort;
        private System.Windows.Forms.CheckBox checkBoxPriAudFlowStatus;
        private System.Windows.Forms.TextBox txtBoxPriAudFlowName;
        private System.Windows.Forms.TextBox txtBoxPriAudDstIP;
        private System.Windows.Forms.TextBox txtBoxPriAudSrcIP;
        private System.Windows.Forms.TextBox txtBoxPriAudDstMAC;
        private System.Windows.Forms.GroupBox groupBoxMapping;
        private System.Windows.Forms.Label label134;
        private System.Windows.Forms.GroupBox groupBoxChannelSelection;
        /// <summary>
        /// The channel buttons are declared from 16 down to 1. Their order here means nothing; the
        /// number at the end of the name is the channel.
        /// </summary>
        private System.Windows.Forms.Button btnAudCh16;
        private System.Windows.Forms.Button btnAudCh15;
        private System.Windows.Forms.Button btnAudCh14;
        private System.Windows.Forms.Button btnAudCh13;
        private System.Windows.Forms.Button btnAudCh12;
        private System.Windows.Forms.Button btnAudCh11;
        private System.Windows.Forms.Button btnAudCh10;
        private System.Windows.Forms.Button btnAudCh9;
        private System.Windows.Forms.Button btnAudCh8;
        private System.Windows.Forms.Button btnAudCh7;
        private System.Windows.Forms.Button btnAudCh6;
        private System.Windows.Forms.Button btnAudCh5;
        private System.Windows.Forms.Button btnAudCh4;
        private System.Windows.Forms.Label label133;
        private System.Windows.Forms.Button btnAudCh3;
        private System.Windows.Forms.Button btnAudCh2;
        private System.Windows.Forms.Button btnAudCh1;
        private System.Windows.Forms.Button btnSelectEncapFlow4;
        private System.Windows.Forms.Button btnSelectEncapFlow3;
        private System.Windows.Forms.Button btnSelectEncapFlow2;
        private System.Windows.Forms.Button btnSelectEncapFlow1;
        /// <summary>
        /// The encap channel buttons are declared in the order 6, 5, 8, 7, 2, 1, 4, 3, 14, 13, 16,
        /// 15, 10, 9, 12, 11. Code that builds arrays of them must index by the number in the name,
        /// not by where they appear in this list.
        /// </summary>
        private System.Windows.Forms.Button btnSelectAudEncapCh6;
        private System.Windows.Forms.Button btnSelectAudEncapCh5;
        private System.Windows.Forms.Button btnSelectAudEncapCh8;
        private System.Windows.Forms.Button btnSelectAudEncapCh7;
        private System.Windows.Forms.Button btnSelectAudEncapCh2;
        private System.Windows.Forms.Button btnSelectAudEncapCh1;
        private System.Windows.Forms.Button btnSelectAudEncapCh4;
        private System.Windows.Forms.Button btnSelectAudEncapCh3;
        private System.Windows.Forms.Button btnSelectAudEncapCh14;
        private System.Windows.Forms.Button btnSelectAudEncapCh13;
        private System.Windows.Forms.Button btnSelectAudEncapCh16;
        private System.Windows.Forms.Button btnSelectAudEncapCh15;
        private System.Windows.Forms.Button btnSelectAudEncapCh10;
        private System.Windows.Forms.Button btnSelectAudEncapCh9;
        private System.Windows.Forms.Button btnSelectAudEncapCh12;
        private System.Windows.Forms.Button btnSelectAudEncapCh11;
        /// <summary>
        /// There are sixteen mapping labels, labelAudMapCh16 down to labelAudMapCh1. Each one pairs
        /// by number with btnAudChN, btnSelectAudEncapChN and checkBoxAudStatChN.
        /// </summary>
        private System.Windows.Forms.Label labelAudMapCh16;
        private System.Windows.Forms.Label labelAudMapCh15;
        private System.Windows.Forms.Label labelAudMapCh14;
        private System.Windows.Forms.Label labelAudMapCh13;
        private System.Windows.Forms.Label labelAudMapCh12;
        private System.Windows.Forms.Label labelAudMapCh11;
        private System.Windows.Forms.Label labelAudMapCh10;
        private System.Windows.Forms.Label labelAudMapCh9;
        private System.Windows.Forms.Label labelAudMapCh8;
        private System.Windows.Forms.Label labelAudMapCh7;
        private System.Windows.Forms.Label labelAudMapCh6;
        private System.Windows.Forms.Label labelAudMapCh5;
        private System.Windows.Forms.Label labelAudMapCh4;
        private System.Windows.Forms.Label labelAudMapCh3;
        private System.Windows.Forms.Label labelAudMapCh2;
        private System.Windows.Forms.Label labelAudMapCh1;
        private System.Windows.Forms.Label labelSelectChannel;
        private System.Windows.Forms.Label label208;
        /// <summary>
        /// comboBoxNbrAudCh can be left with no selection. In that case SelectedIndex is -1 and
        /// SelectedItem is null.
        /// </summary>
        private System.Windows.Forms.ComboBox comboBoxNbrAudCh;
        private System.Windows.Forms.GroupBox groupBox34;
        private System.Windows.Forms.Label label135;
        private System.Windows.Forms.Label label136;
        private System.Windows.Forms.CheckBox checkBoxAudStatCh16;
        private System.Windows.Forms.CheckBox checkBoxAudStatCh15;
        private System.Windows.Forms.CheckBox checkBoxAudStatCh14;
        private System.Windows.Forms.CheckBox checkBoxAudStatCh13;
        private System.Windows.Forms.CheckBox checkBoxAudStatCh12;
        private System.Windows.Forms.CheckBox checkBoxAudStatCh11;
        private System.Windows.Forms.CheckBox checkBoxAudStatCh10;
        private System.Windows.Forms.CheckBox checkBoxAudStatCh9;
        private System.Windows.Forms.CheckBox checkBoxAudStatCh8;
        private System.Windows.Forms.CheckBox checkBoxAudStatCh7;
        private System.Windows.Forms.CheckBox checkBoxAudStatCh6;
        private System.Windows.Forms.CheckBox checkBoxAudStatCh5;
        private System.Windows.Forms.CheckBox checkBoxAudStatCh4;
        private System.Windows.Forms.CheckBox checkBoxAudStatCh3;
        private System.Windows.Forms.CheckBox checkBoxAudStatCh2;
        private System.Windows.Forms.CheckBox checkBoxAudStatCh1;
        private System.Windows.Forms.GroupBox groupBoxAudIPFlow;
        private System.Windows.Forms.Label label137;
        private System.Windows.Forms.Label labelAudioMapEncapSteps;
        private System.Windows.Forms.Label label184;
        private System.Windows.Forms.Label labelAudioMapDecapSteps;
        private System.Windows.Forms.GroupBox groupBoxJPEGXS;
        private System.Windows.Forms.CheckBox checkBoxSDPoverwrite;
        private System.Windows.Forms.RadioButton rBtnJpegXsRaw;
        private System.Windows.Forms.RadioButton rBtnJpegXsActive;
        private System.Windows.Forms.Label label142;
        private System.Windows.Forms.GroupBox groupBoxJPEGXSEncap;
        private System.Windows.Forms.Label label194;
        private System.Windows.Forms.TextBox textBoxRequestedBitRate;
        private System.Windows.Forms.Label label195;
        private System.Windows.Forms.Label labelAppliedBitRate;
        private System.Windows.Forms.Label label197;
        private System.Windows.Forms.Label label196;
        private System.Windows.Forms.Label labelBitrateMax;
        private System.Windows.Forms.Label labelBitrateMin;
        private System.Windows.Forms.PictureBox pictureBoxVidWarning;
        private System.Windows.Forms.PictureBox pictureBoxJpegxsError;
        private System.Windows.Forms.GroupBox groupBoxBlackBurst;
        private System.Windows.Forms.CheckBox checkBoxBlackBurstEnable;
        private System.Windows.Forms.Label label199;
        private System.Windows.Forms.TextBox textBoxBBHoffset;
        private System.Windows.Forms.Label label130;
        private System.Windows.Forms.TextBox textBoxBBVoffset;
        private System.Windows.Forms.Button btnSetBlackburstParams;
        private System.Windows.Forms.GroupBox groupBox17;
        private System.Windows.Forms.Button btnUartReadTest;
        private System.Windows.Forms.Label labelUartNoReadTest;
        private System.Windows.Forms.Label labelUartNoReadFailTest;
        private System.Windows.Forms.Label label89;
        private System.Windows.Forms.Label label88;
        private System.Windows.Forms.GroupBox groupBox18;
        private System.Windows.Forms.Label label87;
        /// <summary>
        /// Each of the four PRBS tab pages has its own rate, check-mode and invert controls, its
        /// Gen and Check radio buttons, its Run and Refresh buttons, and its status label. Changing
        /// one channel's set means changing all four in the same way.
        /// </summary>
        private System.Windows.Forms.ComboBox cBoxPRBS_ch1_rate;
        private System.Windows.Forms.Label label90;
        private System.Windows.Forms.Label labelPrbsStatusCh1;
        private System.Windows.Forms.Label label95;
        private System.Windows.Forms.Button btnPRBS_ch1_run;
        private System.Windows.Forms.Button btnPRBS_ch1_Refresh;
        private System.Windows.Forms.RadioButton rBtnPrbsGenCh1;
        private System.Windows.Forms.RadioButton rBtnPrbsCheckCh1;
        private System.Windows.Forms.TabControl tabControlPRBS;
        private System.Windows.Forms.TabPage tabPagePrbsCh1;
        private System.Windows.Forms.TabPage tabPagePrbsCh2;
        private System.Windows.Forms.TabPage tabPagePrbsCh3;
        private System.Windows.Forms.TabPage tabPagePrbsCh4;
        private System.Windows.Forms.GroupBox groupBox19;
        private System.Windows.Forms.RichTextBox richTxtGarrizaUseCOMread;
        private System.Windows.Forms.GroupBox groupBox20;
        private System.Windows.Forms.Button btnPRBS_ch2_Refresh;
        private System.Windows.Forms.RadioButton rBtnPrbsGenCh2;
        private System.Windows.Forms.RadioButton rBtnPrbsCheckCh2;
        private System.Windows.Forms.Button btnPRBS_ch2_run;
        private System.Windows.Forms.Label label99;
        private System.Windows.Forms.ComboBox cBoxPRBS_ch2_rate;
        private System.Windows.Forms.Label label100;
        private System.Windows.Forms.GroupBox groupBox25;
        private System.Windows.Forms.Button btnPRBS_ch3_Refresh;
        private System.Windows.Forms.RadioButton rBtnPrbsGenCh3;
        private System.Windows.Forms.RadioButton rBtnPrbsCheckCh3;
        private System.Windows.Forms.Button btnPRBS_ch3_run;
        private System.Windows.Forms.Label label105;
        private System.Windows.Forms.ComboBox cBoxPRBS_ch3_rate;
        private System.Windows.Forms.Label label114;
        private System.Windows.Forms.GroupBox groupBox31;
        private System.Windows.Forms.Button btnPRBS_ch4_Refresh;
        private System.Windows.Forms.RadioButton rBtnPrbsGenCh4;
        private System.Windows.Forms.RadioButton rBtnPrbsCheckCh4;
        private System.Windows.Forms.Button btnPRBS_ch4_run;
        private System.Windows.Forms.Label label201;
        private System.Windows.Forms.ComboBox cBoxPRBS_ch4_rate;
        private System.Windows.Forms.Label label202;
        private System.Windows.Forms.Label label96;
        private System.Windows.Forms.Label labelPrbsStatusCh2;
        private System.Windows.Forms.Label label98;
        private System.Windows.Forms.Label labelPrbsStatusCh3;
        private System.Windows.Forms.Label label102;
        private System.Windows.Forms.Label labelPrbsStatusCh4;
        private System.Windows.Forms.CheckBox checkBoxPrbsInvertDataCh1;
        private System.Windows.Forms.CheckBox checkBoxPrbsInvertDataCh2;
        private System.Windows.Forms.CheckBox checkBoxPrbsInvertDataCh3;
        private System.Windows.Forms.CheckBox checkBoxPrbsInvertDataCh4;
        private System.Windows.Forms.CheckBox checkBox1;
        private System.Windows.Forms.ComboBox cBoxPRBS_ch2_checkMode;
        private System.Windows.Forms.ComboBox cBoxPRBS_ch3_checkMode;
        private System.Windows.Forms.ComboBox cBoxPRBS_ch4_checkMode;
        /// <summary>
        /// The channel 1 check-mode box is declared after those for channels 2 to 4. As with the
        /// audio buttons, the channel is identified by the digit in the name.
        /// </summary>
        private System.Windows.Forms.ComboBox cBoxPRBS_ch1_checkMode;
        private System.Windows.Forms.Label labelOOBLicense;
        private System.Windows.Forms.GroupBox groupBox32;
        private System.Windows.Forms.RadioButton rBtnPriVLANDisable;
        private System.Windows.Forms.RadioButton rBtnPriVLANEnable;
        private System.Windows.Forms.Label label101;
        private System.Windows.Forms.Label label198;
        private System.Windows.Forms.GroupBox groupBox35;
        private System.Windows.Forms.RadioButton rBtnSecVLANDisable;
        private System.Windows.Forms.RadioButton rBtnSecVLANEnable;
        private System.Windows.Forms.Label label10;
        private System.Windows.Forms.Label labelPriRxBW_text;
        private System.Windows.Forms.Label labelPriTxBW_text;
        private System.Windows.Forms.Label labelPriTxBW;
        private System.Windows.Forms.Label labelPriRxBW;
        private System.Windows.Forms.Label labelSecTxBW;
        private System.Windows.Forms.Label labelSecRxBW;
        private System.Windows.Forms.Label labelSecRxBW_text;
        private System.Windows.Forms.Label labelSecTxBW_text;
        private System.Windows.Forms.GroupBox groupBoxOOBInterface;
        private System.Windows.Forms.Label labelOOBTxBW;
        private System.Windows.Forms.Label label22;
        private System.Windows.Forms.Label labelOOBRxBW;
        private System.Windows.Forms.Label label204;
        private System.Windows.Forms.Label label205;
        private System.Windows.Forms.Label label206;
        private System.Windows.Forms.GroupBox groupBox4;
        private System.Windows.Forms.RadioButton rBtnOOBDhcpDisable;
        private System.Windows.Forms.RadioButton rBtnOOBDhcpEnable;
        private System.Windows.Forms.Label label207;
        private System.Windows.Forms.Label labelOOBLinkStat;
        private System.Windows.Forms.Label label211;
        private System.Windows.Forms.TextBox txtBoxOOBGateway;
        private System.Windows.Forms.Button btnSetOOBParams;
        private System.Windows.Forms.Label label212;
        private System.Windows.Forms.TextBox txtBoxOOBSubnetMask;
        private System.Windows.Forms.Label label213;
        private System.Windows.Forms.TextBox txtBoxOOBIPAddr;
        private System.Windows.Forms.Label label214;
        private System.Windows.Forms.GroupBox groupBox38;
        private System.Windows.Forms.RadioButton rBtnOOBVLANDisable;
        private System.Windows.Forms.RadioButton rBtnOOBVLANEnable;
        /// <summary>
        /// The five rBtnPriSdi… buttons are RadioButtons, so with a shared parent only one of them
        /// is checked at a time.
        /// </summary>
        private System.Windows.Forms.RadioButton rBtnPriSdiNoSignal;
        private System.Windows.Forms.RadioButton rBtnPriSdiColourBar;
        private System.Windows.Forms.RadioButton rBtnPriSdiBlue;
        private System.Windows.Forms.RadioButton rBtnPriSdiBlack;
        private System.Windows.Forms.RadioButton rBtnPriSdiFreeze;
        private System.Windows.Forms.RadioButton bitRateAuto;
        private System.Windows.Forms.Label label20;
        private System.Windows.Forms.Label labelSecVidCompositeDisposition;
        private System.Windows.Forms.Label label14;
        /// <summary>
        /// rBtnOffsetLines and rBtnOffsetMicroS are both radio buttons, and each has its own text
        /// box for input. labelOffsetuSMax, labelOffsetPixelsMax and labelOffsetLinesMax sit
        /// alongside the microsecond, pixel and line boxes.
        /// </summary>
        private System.Windows.Forms.RadioButton rBtnOffsetLines;
        private System.Windows.Forms.RadioButton rBtnOffsetMicroS;
        private System.Windows.Forms.Label label13;
        private System.Windows.Forms.TextBox txtBoxOffsetMicroS;
        private System.Windows.Forms.Label label97;
        private System.Windows.Forms.CheckBox cBoxFrameBuffer;
        private System.Windows.Forms.TextBox txtBoxOffsetPixels;
        private System.Windows.Forms.Label label200;
        private System.Windows.Forms.TextBox txtBoxOffsetLines;
        private System.Windows.Forms.Label label131;
        private System.Windows.Forms.Label labelOffsetuSMax;
        private System.Windows.Forms.Label labelOffsetPixelsMax;
        private System.Windows.Forms.Label labelOffsetLinesMax;
        private System.Windows.Forms.Button btnFlash;
        private System.Windows.Forms.Button btnLoadHex;
        private System.Windows.Forms.Label lblProgress;
        /// <summary>
        /// ProgressBar.Value must stay between Minimum and Maximum. Setting it outside that range
        /// throws ArgumentOutOfRangeException. Like lstFirmwareLog and lblFlashStatus, it may only
        /// be updated from the UI thread.
        /// </summary>
        private System.Windows.Forms.ProgressBar firmwareProgress;
        private System.Windows.Forms.Label lblHexFile;
        private System.Windows.Forms.Label lblFlashStatus;
        /// <summary>
        /// Each entry added to this ListBox stays in Items until something removes it.
        /// </summary>
        private System.Windows.Forms.ListBox lstFirmwareLog;
        private System.Windows.Forms.Button btnFirmwareUpgrade;
        private System.Windows.Forms.Button btnBootMode2;
        private System.Windows.Forms.GroupBox groupBox3;
    }

}
