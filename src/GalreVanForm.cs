using System;
using System.Windows.Forms;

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
        bool rBtnOffsetLinesChanged = false; 
        bool txtBoxOffsetMicroSChanged = false;
        bool txtBoxOffsetLinesChanged = false;
        bool txtBoxOffsetPixelsChanged = false;
        bool checkBoxFrameBufferChanged = false;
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
        bool textBoxNMOSRegistryAddressChanged = false;
        bool textBoxNMOSRegistryPortChanged = false;
        bool textBoxNMOSDNSRegServiceChanged = false;
        bool textBoxNMOSDNSServAddrChanged = false;
        bool textBoxNMOSMDNSServAddrChanged = false;
        bool checkedListBoxNMOSRegistryModeChanged = false;
        bool checkBoxNMOSMDNSChanged = false;
        /// <summary>
        /// checkedListBoxPTP_Mode, checkedListBoxPTP_Master and checkedListBoxPTP_SourceSelection let
        /// more than one item be checked at the same time unless code unchecks the others. Code that
        /// expects a single choice cannot count on the control to enforce it.
        /// </summary>
        bool checkedListBoxPTP_ModeChanged = false;
        bool checkedListBoxPTP_MasterChanged = false;
        bool checkedListBoxPTP_SourceSelectionChanged = false;
        bool txtBoxPriPTPdomainChanged = false;
        bool txtBoxPriPTPvlanChanged = false;
        bool txtBoxPriPTPdscpChanged = false;
        bool txtBoxSecPTPdomainChanged = false;
        bool txtBoxSecPTPvlanChanged = false;
        bool txtBoxSecPTPdscpChanged = false;
        bool txtBoxPriPTPGrandMasterIDChanged = false;
        bool txtBoxSecPTPGrandMasterIDChanged = false;        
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
            this.label83 = new System.Windows.Forms.Label();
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
            this.groupBox9 = new System.Windows.Forms.GroupBox();
            this.label3 = new System.Windows.Forms.Label();
            this.txtBoxHostName = new System.Windows.Forms.TextBox();
            this.label23 = new System.Windows.Forms.Label();
            this.labelTempVal = new System.Windows.Forms.Label();
            this.label112 = new System.Windows.Forms.Label();
            this.labelMaxTemperature = new System.Windows.Forms.Label();
            this.label115 = new System.Windows.Forms.Label();
            this.labelTotalRunTime = new System.Windows.Forms.Label();
            this.label62 = new System.Windows.Forms.Label();
            this.labelProtocol = new System.Windows.Forms.Label();
            this.groupBox29 = new System.Windows.Forms.GroupBox();
            this.labelUHDlicense = new System.Windows.Forms.Label();
            this.labelFrameSyncLicense = new System.Windows.Forms.Label();
            this.labelCleanSwitchLicense = new System.Windows.Forms.Label();
            this.labelBlackburstLicense = new System.Windows.Forms.Label();
            this.labelOOBLicense = new System.Windows.Forms.Label();
            this.groupBoxBlackBurst = new System.Windows.Forms.GroupBox();
            this.checkBoxBlackBurstEnable = new System.Windows.Forms.CheckBox();
            this.label130 = new System.Windows.Forms.Label();
            this.textBoxBBVoffset = new System.Windows.Forms.TextBox();
            this.label199 = new System.Windows.Forms.Label();
            this.textBoxBBHoffset = new System.Windows.Forms.TextBox();
            this.btnSetBlackburstParams = new System.Windows.Forms.Button();
            this.groupBoxPrimary = new System.Windows.Forms.GroupBox();
            this.groupBoxPriInterface = new System.Windows.Forms.GroupBox();
            this.label6 = new System.Windows.Forms.Label();
            this.labelPriLinkStat = new System.Windows.Forms.Label();
            this.label7 = new System.Windows.Forms.Label();
            this.txtBoxPriIPAddr = new System.Windows.Forms.TextBox();
            this.label8 = new System.Windows.Forms.Label();
            this.txtBoxPriSubnetMask = new System.Windows.Forms.TextBox();
            this.label9 = new System.Windows.Forms.Label();
            this.txtBoxPriGateway = new System.Windows.Forms.TextBox();
            this.labelPriRxBW_text = new System.Windows.Forms.Label();
            this.labelPriRxBW = new System.Windows.Forms.Label();
            this.labelPriTxBW_text = new System.Windows.Forms.Label();
            this.labelPriTxBW = new System.Windows.Forms.Label();
            this.groupBoxPriDHCP = new System.Windows.Forms.GroupBox();
            this.rBtnPriDhcpEnable = new System.Windows.Forms.RadioButton();
            this.rBtnPriDhcpDisable = new System.Windows.Forms.RadioButton();
            this.groupBox32 = new System.Windows.Forms.GroupBox();
            this.rBtnPriVLANEnable = new System.Windows.Forms.RadioButton();
            this.rBtnPriVLANDisable = new System.Windows.Forms.RadioButton();
            this.groupBoxPriFEC = new System.Windows.Forms.GroupBox();
            this.rBtnPriFecRS = new System.Windows.Forms.RadioButton();
            this.rBtnPriFecNone = new System.Windows.Forms.RadioButton();
            this.btnSetPriParams = new System.Windows.Forms.Button();
            this.groupBoxSecInterface = new System.Windows.Forms.GroupBox();
            this.label15 = new System.Windows.Forms.Label();
            this.labelSecLinkStat = new System.Windows.Forms.Label();
            this.label16 = new System.Windows.Forms.Label();
            this.txtBoxSecIPAddr = new System.Windows.Forms.TextBox();
            this.label17 = new System.Windows.Forms.Label();
            this.txtBoxSecSubnetMask = new System.Windows.Forms.TextBox();
            this.label18 = new System.Windows.Forms.Label();
            this.txtBoxSecGateway = new System.Windows.Forms.TextBox();
            this.labelSecRxBW_text = new System.Windows.Forms.Label();
            this.labelSecRxBW = new System.Windows.Forms.Label();
            this.labelSecTxBW_text = new System.Windows.Forms.Label();
            this.labelSecTxBW = new System.Windows.Forms.Label();
            this.groupBox23 = new System.Windows.Forms.GroupBox();
            this.rBtnSecDhcpEnable = new System.Windows.Forms.RadioButton();
            this.rBtnSecDhcpDisable = new System.Windows.Forms.RadioButton();
            this.groupBox35 = new System.Windows.Forms.GroupBox();
            this.rBtnSecVLANEnable = new System.Windows.Forms.RadioButton();
            this.rBtnSecVLANDisable = new System.Windows.Forms.RadioButton();
            this.groupBox24 = new System.Windows.Forms.GroupBox();
            this.rBtnSecFecRS = new System.Windows.Forms.RadioButton();
            this.rBtnSecFecNone = new System.Windows.Forms.RadioButton();
            this.btnSetSecParams = new System.Windows.Forms.Button();
            this.groupBoxOOBInterface = new System.Windows.Forms.GroupBox();
            this.label204 = new System.Windows.Forms.Label();
            this.labelOOBLinkStat = new System.Windows.Forms.Label();
            this.label213 = new System.Windows.Forms.Label();
            this.txtBoxOOBIPAddr = new System.Windows.Forms.TextBox();
            this.label212 = new System.Windows.Forms.Label();
            this.txtBoxOOBSubnetMask = new System.Windows.Forms.TextBox();
            this.label211 = new System.Windows.Forms.Label();
            this.txtBoxOOBGateway = new System.Windows.Forms.TextBox();
            this.groupBox4 = new System.Windows.Forms.GroupBox();
            this.rBtnOOBDhcpEnable = new System.Windows.Forms.RadioButton();
            this.rBtnOOBDhcpDisable = new System.Windows.Forms.RadioButton();
            this.groupBox38 = new System.Windows.Forms.GroupBox();
            this.rBtnOOBVLANEnable = new System.Windows.Forms.RadioButton();
            this.rBtnOOBVLANDisable = new System.Windows.Forms.RadioButton();
            this.label205 = new System.Windows.Forms.Label();
            this.labelOOBRxBW = new System.Windows.Forms.Label();
            this.label206 = new System.Windows.Forms.Label();
            this.labelOOBTxBW = new System.Windows.Forms.Label();
            this.btnSetOOBParams = new System.Windows.Forms.Button();
            this.btnGetBC880HostParams = new System.Windows.Forms.Button();
            this.tabPageVideo = new System.Windows.Forms.TabPage();
            this.groupBoxVid = new System.Windows.Forms.GroupBox();
            this.tabControlVideoInterface = new System.Windows.Forms.TabControl();
            this.tabPagePriInt = new System.Windows.Forms.TabPage();
            this.label149 = new System.Windows.Forms.Label();
            this.txtBoxPriVidFlowName = new System.Windows.Forms.TextBox();
            this.label150 = new System.Windows.Forms.Label();
            this.txtBoxPriVidSrcIP = new System.Windows.Forms.TextBox();
            this.label151 = new System.Windows.Forms.Label();
            this.txtBoxPriVidDstIP = new System.Windows.Forms.TextBox();
            this.label152 = new System.Windows.Forms.Label();
            this.txtBoxPriVidSrcPort = new System.Windows.Forms.TextBox();
            this.label55 = new System.Windows.Forms.Label();
            this.txtBoxPriVidDstPort = new System.Windows.Forms.TextBox();
            this.label158 = new System.Windows.Forms.Label();
            this.txtBoxPriVidDstMAC = new System.Windows.Forms.TextBox();
            this.checkBoxPriVidFlowStatus = new System.Windows.Forms.CheckBox();
            this.labelPriTxRxPacketCount = new System.Windows.Forms.Label();
            this.labelPriPacketCount = new System.Windows.Forms.Label();
            this.groupBoxPriVidStatus = new System.Windows.Forms.GroupBox();
            this.label159 = new System.Windows.Forms.Label();
            this.labelPriVidBitRate = new System.Windows.Forms.Label();
            this.label160 = new System.Windows.Forms.Label();
            this.cBoxPriVidScanMode = new System.Windows.Forms.ComboBox();
            this.label161 = new System.Windows.Forms.Label();
            this.cBoxPriVidVideoFormat = new System.Windows.Forms.ComboBox();
            this.label162 = new System.Windows.Forms.Label();
            this.cBoxPriVidFrameRate = new System.Windows.Forms.ComboBox();
            this.label129 = new System.Windows.Forms.Label();
            this.cBoxPriVidSamplingFormat = new System.Windows.Forms.ComboBox();
            this.label153 = new System.Windows.Forms.Label();
            this.cBoxPriVidBitDepth = new System.Windows.Forms.ComboBox();
            this.label178 = new System.Windows.Forms.Label();
            this.cBoxPriVidColorimetry = new System.Windows.Forms.ComboBox();
            this.label180 = new System.Windows.Forms.Label();
            this.cBoxPriVidDynamicRange = new System.Windows.Forms.ComboBox();
            this.label179 = new System.Windows.Forms.Label();
            this.cBoxPriVidICtCp = new System.Windows.Forms.ComboBox();
            this.labelPriVidCompositeDisposition = new System.Windows.Forms.Label();
            this.cBoxPriCompositeDisposition = new System.Windows.Forms.ComboBox();
            this.checkedListBoxPriVidPacketFiltering = new System.Windows.Forms.CheckedListBox();
            this.tabPageSecInt = new System.Windows.Forms.TabPage();
            this.label181 = new System.Windows.Forms.Label();
            this.txtBoxSecVidFlowName = new System.Windows.Forms.TextBox();
            this.label182 = new System.Windows.Forms.Label();
            this.txtBoxSecVidSrcIP = new System.Windows.Forms.TextBox();
            this.label183 = new System.Windows.Forms.Label();
            this.txtBoxSecVidDstIP = new System.Windows.Forms.TextBox();
            this.label185 = new System.Windows.Forms.Label();
            this.txtBoxSecVidSrcPort = new System.Windows.Forms.TextBox();
            this.label186 = new System.Windows.Forms.Label();
            this.txtBoxSecVidDstPort = new System.Windows.Forms.TextBox();
            this.label187 = new System.Windows.Forms.Label();
            this.txtBoxSecVidDstMAC = new System.Windows.Forms.TextBox();
            this.checkBoxSecVidFlowStatus = new System.Windows.Forms.CheckBox();
            this.labelSecTxRxPacketCount = new System.Windows.Forms.Label();
            this.labelSecPacketCount = new System.Windows.Forms.Label();
            this.groupBoxSecVidStatus = new System.Windows.Forms.GroupBox();
            this.label188 = new System.Windows.Forms.Label();
            this.labelSecVidBitRate = new System.Windows.Forms.Label();
            this.label189 = new System.Windows.Forms.Label();
            this.cBoxSecVidScanMode = new System.Windows.Forms.ComboBox();
            this.label190 = new System.Windows.Forms.Label();
            this.cBoxSecVidVideoFormat = new System.Windows.Forms.ComboBox();
            this.label191 = new System.Windows.Forms.Label();
            this.cBoxSecVidFrameRate = new System.Windows.Forms.ComboBox();
            this.label192 = new System.Windows.Forms.Label();
            this.cBoxSecVidSamplingFormat = new System.Windows.Forms.ComboBox();
            this.label193 = new System.Windows.Forms.Label();
            this.cBoxSecVidBitDepth = new System.Windows.Forms.ComboBox();
            this.label118 = new System.Windows.Forms.Label();
            this.cBoxSecVidColorimetry = new System.Windows.Forms.ComboBox();
            this.label124 = new System.Windows.Forms.Label();
            this.cBoxSecVidDynamicRange = new System.Windows.Forms.ComboBox();
            this.label20 = new System.Windows.Forms.Label();
            this.cBoxSecVidICtCp = new System.Windows.Forms.ComboBox();
            this.labelSecVidCompositeDisposition = new System.Windows.Forms.Label();
            this.cBoxSecCompositeDisposition = new System.Windows.Forms.ComboBox();
            this.checkedListBoxSecVidPacketFiltering = new System.Windows.Forms.CheckedListBox();
            this.groupBox36 = new System.Windows.Forms.GroupBox();
            this.bitRateFractional = new System.Windows.Forms.RadioButton();
            this.bitRateInteger = new System.Windows.Forms.RadioButton();
            this.bitRateAuto = new System.Windows.Forms.RadioButton();
            this.pictureBoxVidWarning = new System.Windows.Forms.PictureBox();
            this.groupBoxPriVidSDIParams = new System.Windows.Forms.GroupBox();
            this.rBtnPriSdiFreeze = new System.Windows.Forms.RadioButton();
            this.rBtnPriSdiBlack = new System.Windows.Forms.RadioButton();
            this.rBtnPriSdiBlue = new System.Windows.Forms.RadioButton();
            this.rBtnPriSdiNoSignal = new System.Windows.Forms.RadioButton();
            this.rBtnPriSdiColourBar = new System.Windows.Forms.RadioButton();
            this.groupBox22 = new System.Windows.Forms.GroupBox();
            this.rBtnOffsetMicroS = new System.Windows.Forms.RadioButton();
            this.txtBoxOffsetMicroS = new System.Windows.Forms.TextBox();
            this.labelOffsetuSMax = new System.Windows.Forms.Label();
            this.rBtnOffsetLines = new System.Windows.Forms.RadioButton();
            this.txtBoxOffsetLines = new System.Windows.Forms.TextBox();
            this.labelOffsetLinesMax = new System.Windows.Forms.Label();
            this.label13 = new System.Windows.Forms.Label();
            this.txtBoxOffsetPixels = new System.Windows.Forms.TextBox();
            this.labelOffsetPixelsMax = new System.Windows.Forms.Label();
            this.checkBoxFrameBuffer = new System.Windows.Forms.CheckBox();
            this.groupBoxJPEGXS = new System.Windows.Forms.GroupBox();
            this.rBtnJpegXsRaw = new System.Windows.Forms.RadioButton();
            this.rBtnJpegXsActive = new System.Windows.Forms.RadioButton();
            this.checkBoxSDPoverwrite = new System.Windows.Forms.CheckBox();
            this.groupBoxJPEGXSEncap = new System.Windows.Forms.GroupBox();
            this.label194 = new System.Windows.Forms.Label();
            this.textBoxRequestedBitRate = new System.Windows.Forms.TextBox();
            this.pictureBoxJpegxsError = new System.Windows.Forms.PictureBox();
            this.label195 = new System.Windows.Forms.Label();
            this.labelAppliedBitRate = new System.Windows.Forms.Label();
            this.label196 = new System.Windows.Forms.Label();
            this.labelBitrateMin = new System.Windows.Forms.Label();
            this.label197 = new System.Windows.Forms.Label();
            this.labelBitrateMax = new System.Windows.Forms.Label();
            this.btnGetVidParams = new System.Windows.Forms.Button();
            this.btnSetVidParams = new System.Windows.Forms.Button();
            this.tabPageAudio = new System.Windows.Forms.TabPage();
            this.groupBoxAud = new System.Windows.Forms.GroupBox();
            this.groupBox7876 = new System.Windows.Forms.GroupBox();
            this.checkBoxPriAudFlowStatus = new System.Windows.Forms.CheckBox();
            this.label40 = new System.Windows.Forms.Label();
            this.txtBoxPriAudFlowName = new System.Windows.Forms.TextBox();
            this.label41 = new System.Windows.Forms.Label();
            this.txtBoxPriAudSrcIP = new System.Windows.Forms.TextBox();
            this.txtBoxPriAudSrcPort = new System.Windows.Forms.TextBox();
            this.label42 = new System.Windows.Forms.Label();
            this.txtBoxPriAudDstIP = new System.Windows.Forms.TextBox();
            this.txtBoxPriAudDstPort = new System.Windows.Forms.TextBox();
            this.label43 = new System.Windows.Forms.Label();
            this.txtBoxPriAudDstMAC = new System.Windows.Forms.TextBox();
            this.groupBox2 = new System.Windows.Forms.GroupBox();
            this.label38 = new System.Windows.Forms.Label();
            this.labelPriSamplingRate = new System.Windows.Forms.Label();
            this.label37 = new System.Windows.Forms.Label();
            this.textBoxPriRTP_Payload = new System.Windows.Forms.TextBox();
            this.label35 = new System.Windows.Forms.Label();
            this.comboBoxPriFormat = new System.Windows.Forms.ComboBox();
            this.label34 = new System.Windows.Forms.Label();
            this.comboBoxPriPacketTime = new System.Windows.Forms.ComboBox();
            this.checkedListBoxPriAudPacketFiltering = new System.Windows.Forms.CheckedListBox();
            this.groupBox7 = new System.Windows.Forms.GroupBox();
            this.checkBoxSecAudFlowStatus = new System.Windows.Forms.CheckBox();
            this.label24 = new System.Windows.Forms.Label();
            this.txtBoxSecAudFlowName = new System.Windows.Forms.TextBox();
            this.label25 = new System.Windows.Forms.Label();
            this.txtBoxSecAudSrcIP = new System.Windows.Forms.TextBox();
            this.txtBoxSecAudSrcPort = new System.Windows.Forms.TextBox();
            this.label26 = new System.Windows.Forms.Label();
            this.txtBoxSecAudDstIP = new System.Windows.Forms.TextBox();
            this.txtBoxSecAudDstPort = new System.Windows.Forms.TextBox();
            this.label27 = new System.Windows.Forms.Label();
            this.txtBoxSecAudDstMAC = new System.Windows.Forms.TextBox();
            this.groupBox5 = new System.Windows.Forms.GroupBox();
            this.label44 = new System.Windows.Forms.Label();
            this.labelSecSamplingRate = new System.Windows.Forms.Label();
            this.label46 = new System.Windows.Forms.Label();
            this.textBoxSecRTP_Payload = new System.Windows.Forms.TextBox();
            this.label47 = new System.Windows.Forms.Label();
            this.comboBoxSecFormat = new System.Windows.Forms.ComboBox();
            this.label48 = new System.Windows.Forms.Label();
            this.comboBoxSecPacketTime = new System.Windows.Forms.ComboBox();
            this.groupBoxSecAudPacketFiltering = new System.Windows.Forms.GroupBox();
            this.checkedListBoxSecAudPacketFiltering = new System.Windows.Forms.CheckedListBox();
            this.btnGetAudParams = new System.Windows.Forms.Button();
            this.btnSetAudParams = new System.Windows.Forms.Button();
            this.tabPageAudMap = new System.Windows.Forms.TabPage();
            this.groupBoxAudMapping = new System.Windows.Forms.GroupBox();
            this.groupBoxAudMapEncap = new System.Windows.Forms.GroupBox();
            this.labelAudioMapEncapSteps = new System.Windows.Forms.Label();
            this.labelAudioMapDecapSteps = new System.Windows.Forms.Label();
            this.groupBoxChannelSelection = new System.Windows.Forms.GroupBox();
            this.labelSelectChannel = new System.Windows.Forms.Label();
            this.btnSelectAudEncapCh1 = new System.Windows.Forms.Button();
            this.checkBoxAudStatCh1 = new System.Windows.Forms.CheckBox();
            this.labelAudMapCh1 = new System.Windows.Forms.Label();
            this.btnSelectAudEncapCh2 = new System.Windows.Forms.Button();
            this.checkBoxAudStatCh2 = new System.Windows.Forms.CheckBox();
            this.labelAudMapCh2 = new System.Windows.Forms.Label();
            this.btnSelectAudEncapCh3 = new System.Windows.Forms.Button();
            this.checkBoxAudStatCh3 = new System.Windows.Forms.CheckBox();
            this.labelAudMapCh3 = new System.Windows.Forms.Label();
            this.btnSelectAudEncapCh4 = new System.Windows.Forms.Button();
            this.checkBoxAudStatCh4 = new System.Windows.Forms.CheckBox();
            this.labelAudMapCh4 = new System.Windows.Forms.Label();
            this.btnSelectAudEncapCh5 = new System.Windows.Forms.Button();
            this.checkBoxAudStatCh5 = new System.Windows.Forms.CheckBox();
            this.labelAudMapCh5 = new System.Windows.Forms.Label();
            this.btnSelectAudEncapCh6 = new System.Windows.Forms.Button();
            this.checkBoxAudStatCh6 = new System.Windows.Forms.CheckBox();
            this.labelAudMapCh6 = new System.Windows.Forms.Label();
            this.btnSelectAudEncapCh7 = new System.Windows.Forms.Button();
            this.checkBoxAudStatCh7 = new System.Windows.Forms.CheckBox();
            this.labelAudMapCh7 = new System.Windows.Forms.Label();
            this.btnSelectAudEncapCh8 = new System.Windows.Forms.Button();
            this.checkBoxAudStatCh8 = new System.Windows.Forms.CheckBox();
            this.labelAudMapCh8 = new System.Windows.Forms.Label();
            this.btnSelectAudEncapCh9 = new System.Windows.Forms.Button();
            this.checkBoxAudStatCh9 = new System.Windows.Forms.CheckBox();
            this.labelAudMapCh9 = new System.Windows.Forms.Label();
            this.btnSelectAudEncapCh10 = new System.Windows.Forms.Button();
            this.checkBoxAudStatCh10 = new System.Windows.Forms.CheckBox();
            this.labelAudMapCh10 = new System.Windows.Forms.Label();
            this.btnSelectAudEncapCh11 = new System.Windows.Forms.Button();
            this.checkBoxAudStatCh11 = new System.Windows.Forms.CheckBox();
            this.labelAudMapCh11 = new System.Windows.Forms.Label();
            this.btnSelectAudEncapCh12 = new System.Windows.Forms.Button();
            this.checkBoxAudStatCh12 = new System.Windows.Forms.CheckBox();
            this.labelAudMapCh12 = new System.Windows.Forms.Label();
            this.btnSelectAudEncapCh13 = new System.Windows.Forms.Button();
            this.checkBoxAudStatCh13 = new System.Windows.Forms.CheckBox();
            this.labelAudMapCh13 = new System.Windows.Forms.Label();
            this.btnSelectAudEncapCh14 = new System.Windows.Forms.Button();
            this.checkBoxAudStatCh14 = new System.Windows.Forms.CheckBox();
            this.labelAudMapCh14 = new System.Windows.Forms.Label();
            this.btnSelectAudEncapCh15 = new System.Windows.Forms.Button();
            this.checkBoxAudStatCh15 = new System.Windows.Forms.CheckBox();
            this.labelAudMapCh15 = new System.Windows.Forms.Label();
            this.btnSelectAudEncapCh16 = new System.Windows.Forms.Button();
            this.checkBoxAudStatCh16 = new System.Windows.Forms.CheckBox();
            this.labelAudMapCh16 = new System.Windows.Forms.Label();
            this.groupBoxMapping = new System.Windows.Forms.GroupBox();
            this.groupBoxAudIPFlow = new System.Windows.Forms.GroupBox();
            this.btnSelectEncapFlow1 = new System.Windows.Forms.Button();
            this.btnSelectEncapFlow2 = new System.Windows.Forms.Button();
            this.btnSelectEncapFlow3 = new System.Windows.Forms.Button();
            this.btnSelectEncapFlow4 = new System.Windows.Forms.Button();
            this.label208 = new System.Windows.Forms.Label();
            this.comboBoxNbrAudCh = new System.Windows.Forms.ComboBox();
            this.groupBox34 = new System.Windows.Forms.GroupBox();
            this.label133 = new System.Windows.Forms.Label();
            this.btnAudCh1 = new System.Windows.Forms.Button();
            this.btnAudCh2 = new System.Windows.Forms.Button();
            this.btnAudCh3 = new System.Windows.Forms.Button();
            this.btnAudCh4 = new System.Windows.Forms.Button();
            this.btnAudCh5 = new System.Windows.Forms.Button();
            this.btnAudCh6 = new System.Windows.Forms.Button();
            this.btnAudCh7 = new System.Windows.Forms.Button();
            this.btnAudCh8 = new System.Windows.Forms.Button();
            this.btnAudCh9 = new System.Windows.Forms.Button();
            this.btnAudCh10 = new System.Windows.Forms.Button();
            this.btnAudCh11 = new System.Windows.Forms.Button();
            this.btnAudCh12 = new System.Windows.Forms.Button();
            this.btnAudCh13 = new System.Windows.Forms.Button();
            this.btnAudCh14 = new System.Windows.Forms.Button();
            this.btnAudCh15 = new System.Windows.Forms.Button();
            this.btnAudCh16 = new System.Windows.Forms.Button();
            this.tabPageAncillary = new System.Windows.Forms.TabPage();
            this.groupBoxAnc = new System.Windows.Forms.GroupBox();
            this.groupBox10 = new System.Windows.Forms.GroupBox();
            this.label29 = new System.Windows.Forms.Label();
            this.txtBoxPriAncFlowName = new System.Windows.Forms.TextBox();
            this.checkBoxPriAncFlowStatus = new System.Windows.Forms.CheckBox();
            this.label30 = new System.Windows.Forms.Label();
            this.txtBoxPriAncDstMAC = new System.Windows.Forms.TextBox();
            this.label31 = new System.Windows.Forms.Label();
            this.txtBoxPriAncSrcIP = new System.Windows.Forms.TextBox();
            this.txtBoxPriAncSrcPort = new System.Windows.Forms.TextBox();
            this.label33 = new System.Windows.Forms.Label();
            this.txtBoxPriAncDstIP = new System.Windows.Forms.TextBox();
            this.txtBoxPriAncDstPort = new System.Windows.Forms.TextBox();
            this.checkedListBoxPriAncPacketFiltering = new System.Windows.Forms.CheckedListBox();
            this.groupBox8 = new System.Windows.Forms.GroupBox();
            this.label2 = new System.Windows.Forms.Label();
            this.txtBoxSecAncFlowName = new System.Windows.Forms.TextBox();
            this.checkBoxSecAncFlowStatus = new System.Windows.Forms.CheckBox();
            this.label4 = new System.Windows.Forms.Label();
            this.txtBoxSecAncDstMAC = new System.Windows.Forms.TextBox();
            this.label5 = new System.Windows.Forms.Label();
            this.txtBoxSecAncSrcIP = new System.Windows.Forms.TextBox();
            this.txtBoxSecAncSrcPort = new System.Windows.Forms.TextBox();
            this.label28 = new System.Windows.Forms.Label();
            this.txtBoxSecAncDstIP = new System.Windows.Forms.TextBox();
            this.txtBoxSecAncDstPort = new System.Windows.Forms.TextBox();
            this.groupBoxSecAncPacketFiltering = new System.Windows.Forms.GroupBox();
            this.checkedListBoxSecAncPacketFiltering = new System.Windows.Forms.CheckedListBox();
            this.btnGetAncParams = new System.Windows.Forms.Button();
            this.btnSetAncParams = new System.Windows.Forms.Button();
            this.tabPageNMOS = new System.Windows.Forms.TabPage();
            this.groupBox6 = new System.Windows.Forms.GroupBox();
            this.label50 = new System.Windows.Forms.Label();
            this.labelNMOSStat = new System.Windows.Forms.Label();
            this.label49 = new System.Windows.Forms.Label();
            this.checkedListBoxNMOSRegistryMode = new System.Windows.Forms.CheckedListBox();
            this.label56 = new System.Windows.Forms.Label();
            this.textBoxNMOSRegistryAddress = new System.Windows.Forms.TextBox();
            this.label54 = new System.Windows.Forms.Label();
            this.textBoxNMOSRegistryPort = new System.Windows.Forms.TextBox();
            this.checkBoxNMOSMDNS = new System.Windows.Forms.CheckBox();
            this.label53 = new System.Windows.Forms.Label();
            this.textBoxNMOSDNSServAddr = new System.Windows.Forms.TextBox();
            this.label52 = new System.Windows.Forms.Label();
            this.textBoxNMOSMDNSServAddr = new System.Windows.Forms.TextBox();
            this.label51 = new System.Windows.Forms.Label();
            this.textBoxNMOSDNSRegService = new System.Windows.Forms.TextBox();
            this.label39 = new System.Windows.Forms.Label();
            this.textBoxNMOSUptime = new System.Windows.Forms.TextBox();
            this.label57 = new System.Windows.Forms.Label();
            this.textBoxNMOSConnectionCount = new System.Windows.Forms.TextBox();
            this.btnGetNMOSParams = new System.Windows.Forms.Button();
            this.btnSetNMOSParams = new System.Windows.Forms.Button();
            this.tabPagePTP = new System.Windows.Forms.TabPage();
            this.groupBox15 = new System.Windows.Forms.GroupBox();
            this.label123 = new System.Windows.Forms.Label();
            this.checkedListBoxPTP_Mode = new System.Windows.Forms.CheckedListBox();
            this.label125 = new System.Windows.Forms.Label();
            this.checkedListBoxPTP_Master = new System.Windows.Forms.CheckedListBox();
            this.labelSourceSelection = new System.Windows.Forms.Label();
            this.checkedListBoxPTP_SourceSelection = new System.Windows.Forms.CheckedListBox();
            this.groupBox28 = new System.Windows.Forms.GroupBox();
            this.label111 = new System.Windows.Forms.Label();
            this.labelPriPTPversion = new System.Windows.Forms.Label();
            this.label106 = new System.Windows.Forms.Label();
            this.labelPriPTPpresent = new System.Windows.Forms.Label();
            this.label132 = new System.Windows.Forms.Label();
            this.txtBoxPriPTPdomain = new System.Windows.Forms.TextBox();
            this.label138 = new System.Windows.Forms.Label();
            this.txtBoxPriPTPvlan = new System.Windows.Forms.TextBox();
            this.label141 = new System.Windows.Forms.Label();
            this.txtBoxPriPTPdscp = new System.Windows.Forms.TextBox();
            this.label139 = new System.Windows.Forms.Label();
            this.txtBoxPriPTPGrandMasterID = new System.Windows.Forms.TextBox();
            this.label140 = new System.Windows.Forms.Label();
            this.labelPriPTPClockID = new System.Windows.Forms.Label();
            this.groupBox26 = new System.Windows.Forms.GroupBox();
            this.label113 = new System.Windows.Forms.Label();
            this.labelSecPTPversion = new System.Windows.Forms.Label();
            this.label116 = new System.Windows.Forms.Label();
            this.labelSecPTPpresent = new System.Windows.Forms.Label();
            this.label117 = new System.Windows.Forms.Label();
            this.txtBoxSecPTPdomain = new System.Windows.Forms.TextBox();
            this.label119 = new System.Windows.Forms.Label();
            this.txtBoxSecPTPvlan = new System.Windows.Forms.TextBox();
            this.label120 = new System.Windows.Forms.Label();
            this.txtBoxSecPTPdscp = new System.Windows.Forms.TextBox();
            this.label121 = new System.Windows.Forms.Label();
            this.txtBoxSecPTPGrandMasterID = new System.Windows.Forms.TextBox();
            this.label122 = new System.Windows.Forms.Label();
            this.labelSecPTPClockID = new System.Windows.Forms.Label();
            this.btnGetPTP = new System.Windows.Forms.Button();
            this.btnSetPTP = new System.Windows.Forms.Button();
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
            this.btnRunIntDiagnostics = new System.Windows.Forms.Button();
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
            this.btnBootMode2 = new System.Windows.Forms.Button();
            this.btnLoadHex = new System.Windows.Forms.Button();
            this.lblFlashStatus = new System.Windows.Forms.Label();
            this.lblHexFile = new System.Windows.Forms.Label();
            this.firmwareProgress = new System.Windows.Forms.ProgressBar();
            this.lblProgress = new System.Windows.Forms.Label();
            this.lstFirmwareLog = new System.Windows.Forms.ListBox();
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
            this.textBoxTabCover.Multiline = true;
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
            this.groupBoxSFPinfo.Controls.Add(this.label83);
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
            // label83
            // 
            this.label83.AutoSize = true;
            this.label83.Location = new System.Drawing.Point(130, 176);
            this.label83.Name = "label83";
            this.label83.TabIndex = 14;
            this.label83.Text = "Ch1";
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
            this.tabPageHost.Controls.Add(this.groupBox9);
            this.tabPageHost.Controls.Add(this.groupBox29);
            this.tabPageHost.Controls.Add(this.groupBoxBlackBurst);
            this.tabPageHost.Controls.Add(this.groupBoxPrimary);
            this.tabPageHost.Controls.Add(this.groupBoxOOBInterface);
            this.tabPageHost.Controls.Add(this.btnGetBC880HostParams);
            this.tabPageHost.Location = new System.Drawing.Point(4, 22);
            this.tabPageHost.Name = "tabPageHost";
            this.tabPageHost.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageHost.Size = new System.Drawing.Size(1040, 650);
            this.tabPageHost.Text = "Interface";
            this.tabPageHost.UseVisualStyleBackColor = true;
            // 
            // groupBox9
            // 
            this.groupBox9.Controls.Add(this.label3);
            this.groupBox9.Controls.Add(this.txtBoxHostName);
            this.groupBox9.Controls.Add(this.label23);
            this.groupBox9.Controls.Add(this.labelTempVal);
            this.groupBox9.Controls.Add(this.label112);
            this.groupBox9.Controls.Add(this.labelMaxTemperature);
            this.groupBox9.Controls.Add(this.label115);
            this.groupBox9.Controls.Add(this.labelTotalRunTime);
            this.groupBox9.Controls.Add(this.label62);
            this.groupBox9.Controls.Add(this.labelProtocol);
            this.groupBox9.Location = new System.Drawing.Point(6, 6);
            this.groupBox9.Name = "groupBox9";
            this.groupBox9.Size = new System.Drawing.Size(330, 170);
            this.groupBox9.TabIndex = 0;
            this.groupBox9.Text = "Host";
            // 
            // label3
            // 
            this.label3.AutoSize = true;
            this.label3.Location = new System.Drawing.Point(12, 25);
            this.label3.Name = "label3";
            this.label3.TabIndex = 0;
            this.label3.Text = "Host name:";
            // 
            // txtBoxHostName
            // 
            this.txtBoxHostName.Location = new System.Drawing.Point(120, 22);
            this.txtBoxHostName.Name = "txtBoxHostName";
            this.txtBoxHostName.Size = new System.Drawing.Size(190, 20);
            this.txtBoxHostName.TabIndex = 1;
            this.txtBoxHostName.TextChanged += new System.EventHandler(this.txtBoxHostName_TextChanged);
            // 
            // label23
            // 
            this.label23.AutoSize = true;
            this.label23.Location = new System.Drawing.Point(12, 55);
            this.label23.Name = "label23";
            this.label23.TabIndex = 2;
            this.label23.Text = "Temperature:";
            // 
            // labelTempVal
            // 
            this.labelTempVal.AutoSize = true;
            this.labelTempVal.Location = new System.Drawing.Point(120, 55);
            this.labelTempVal.Name = "labelTempVal";
            this.labelTempVal.TabIndex = 3;
            this.labelTempVal.Text = "-";
            // 
            // label112
            // 
            this.label112.AutoSize = true;
            this.label112.Location = new System.Drawing.Point(12, 80);
            this.label112.Name = "label112";
            this.label112.TabIndex = 4;
            this.label112.Text = "Max temperature:";
            // 
            // labelMaxTemperature
            // 
            this.labelMaxTemperature.AutoSize = true;
            this.labelMaxTemperature.Location = new System.Drawing.Point(120, 80);
            this.labelMaxTemperature.Name = "labelMaxTemperature";
            this.labelMaxTemperature.TabIndex = 5;
            this.labelMaxTemperature.Text = "-";
            // 
            // label115
            // 
            this.label115.AutoSize = true;
            this.label115.Location = new System.Drawing.Point(12, 105);
            this.label115.Name = "label115";
            this.label115.TabIndex = 6;
            this.label115.Text = "Total run time:";
            // 
            // labelTotalRunTime
            // 
            this.labelTotalRunTime.AutoSize = true;
            this.labelTotalRunTime.Location = new System.Drawing.Point(120, 105);
            this.labelTotalRunTime.Name = "labelTotalRunTime";
            this.labelTotalRunTime.TabIndex = 7;
            this.labelTotalRunTime.Text = "-";
            // 
            // label62
            // 
            this.label62.AutoSize = true;
            this.label62.Location = new System.Drawing.Point(12, 130);
            this.label62.Name = "label62";
            this.label62.TabIndex = 8;
            this.label62.Text = "Protocol:";
            // 
            // labelProtocol
            // 
            this.labelProtocol.AutoSize = true;
            this.labelProtocol.Location = new System.Drawing.Point(120, 130);
            this.labelProtocol.Name = "labelProtocol";
            this.labelProtocol.TabIndex = 9;
            this.labelProtocol.Text = "-";
            // 
            // groupBox29
            // 
            this.groupBox29.Controls.Add(this.labelUHDlicense);
            this.groupBox29.Controls.Add(this.labelFrameSyncLicense);
            this.groupBox29.Controls.Add(this.labelCleanSwitchLicense);
            this.groupBox29.Controls.Add(this.labelBlackburstLicense);
            this.groupBox29.Controls.Add(this.labelOOBLicense);
            this.groupBox29.Location = new System.Drawing.Point(6, 182);
            this.groupBox29.Name = "groupBox29";
            this.groupBox29.Size = new System.Drawing.Size(330, 80);
            this.groupBox29.TabIndex = 1;
            this.groupBox29.Text = "Licences";
            // 
            // labelUHDlicense
            // 
            this.labelUHDlicense.AutoSize = true;
            this.labelUHDlicense.Location = new System.Drawing.Point(12, 25);
            this.labelUHDlicense.Name = "labelUHDlicense";
            this.labelUHDlicense.TabIndex = 0;
            this.labelUHDlicense.Text = "UHD";
            // 
            // labelFrameSyncLicense
            // 
            this.labelFrameSyncLicense.AutoSize = true;
            this.labelFrameSyncLicense.Location = new System.Drawing.Point(110, 25);
            this.labelFrameSyncLicense.Name = "labelFrameSyncLicense";
            this.labelFrameSyncLicense.TabIndex = 1;
            this.labelFrameSyncLicense.Text = "Frame Sync";
            // 
            // labelCleanSwitchLicense
            // 
            this.labelCleanSwitchLicense.AutoSize = true;
            this.labelCleanSwitchLicense.Location = new System.Drawing.Point(220, 25);
            this.labelCleanSwitchLicense.Name = "labelCleanSwitchLicense";
            this.labelCleanSwitchLicense.TabIndex = 2;
            this.labelCleanSwitchLicense.Text = "Clean Switch";
            // 
            // labelBlackburstLicense
            // 
            this.labelBlackburstLicense.AutoSize = true;
            this.labelBlackburstLicense.Location = new System.Drawing.Point(12, 50);
            this.labelBlackburstLicense.Name = "labelBlackburstLicense";
            this.labelBlackburstLicense.TabIndex = 3;
            this.labelBlackburstLicense.Text = "Blackburst";
            // 
            // labelOOBLicense
            // 
            this.labelOOBLicense.AutoSize = true;
            this.labelOOBLicense.Location = new System.Drawing.Point(110, 50);
            this.labelOOBLicense.Name = "labelOOBLicense";
            this.labelOOBLicense.TabIndex = 4;
            this.labelOOBLicense.Text = "OOB";
            // 
            // groupBoxBlackBurst
            // 
            this.groupBoxBlackBurst.Controls.Add(this.checkBoxBlackBurstEnable);
            this.groupBoxBlackBurst.Controls.Add(this.label130);
            this.groupBoxBlackBurst.Controls.Add(this.textBoxBBVoffset);
            this.groupBoxBlackBurst.Controls.Add(this.label199);
            this.groupBoxBlackBurst.Controls.Add(this.textBoxBBHoffset);
            this.groupBoxBlackBurst.Controls.Add(this.btnSetBlackburstParams);
            this.groupBoxBlackBurst.Location = new System.Drawing.Point(6, 268);
            this.groupBoxBlackBurst.Name = "groupBoxBlackBurst";
            this.groupBoxBlackBurst.Size = new System.Drawing.Size(330, 130);
            this.groupBoxBlackBurst.TabIndex = 2;
            this.groupBoxBlackBurst.Text = "Blackburst";
            // 
            // checkBoxBlackBurstEnable
            // 
            this.checkBoxBlackBurstEnable.AutoSize = true;
            this.checkBoxBlackBurstEnable.Location = new System.Drawing.Point(12, 24);
            this.checkBoxBlackBurstEnable.Name = "checkBoxBlackBurstEnable";
            this.checkBoxBlackBurstEnable.TabIndex = 0;
            this.checkBoxBlackBurstEnable.Text = "Enable";
            this.checkBoxBlackBurstEnable.UseVisualStyleBackColor = true;
            this.checkBoxBlackBurstEnable.CheckedChanged += new System.EventHandler(this.checkBoxBlackBurstEnable_CheckedChanged);
            // 
            // label130
            // 
            this.label130.AutoSize = true;
            this.label130.Location = new System.Drawing.Point(12, 55);
            this.label130.Name = "label130";
            this.label130.TabIndex = 1;
            this.label130.Text = "V offset:";
            // 
            // textBoxBBVoffset
            // 
            this.textBoxBBVoffset.Location = new System.Drawing.Point(120, 52);
            this.textBoxBBVoffset.Name = "textBoxBBVoffset";
            this.textBoxBBVoffset.Size = new System.Drawing.Size(80, 20);
            this.textBoxBBVoffset.TabIndex = 2;
            this.textBoxBBVoffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBBVoffset_KeyPress);
            // 
            // label199
            // 
            this.label199.AutoSize = true;
            this.label199.Location = new System.Drawing.Point(12, 83);
            this.label199.Name = "label199";
            this.label199.TabIndex = 3;
            this.label199.Text = "H offset:";
            // 
            // textBoxBBHoffset
            // 
            this.textBoxBBHoffset.Location = new System.Drawing.Point(120, 80);
            this.textBoxBBHoffset.Name = "textBoxBBHoffset";
            this.textBoxBBHoffset.Size = new System.Drawing.Size(80, 20);
            this.textBoxBBHoffset.TabIndex = 4;
            this.textBoxBBHoffset.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxBBHoffset_KeyPress);
            // 
            // btnSetBlackburstParams
            // 
            this.btnSetBlackburstParams.Location = new System.Drawing.Point(230, 92);
            this.btnSetBlackburstParams.Name = "btnSetBlackburstParams";
            this.btnSetBlackburstParams.Size = new System.Drawing.Size(90, 28);
            this.btnSetBlackburstParams.TabIndex = 5;
            this.btnSetBlackburstParams.Text = "Set";
            this.btnSetBlackburstParams.UseVisualStyleBackColor = true;
            this.btnSetBlackburstParams.Click += new System.EventHandler(this.btnSetBlackburstParams_Click);
            // 
            // groupBoxPrimary
            // 
            this.groupBoxPrimary.Controls.Add(this.groupBoxPriInterface);
            this.groupBoxPrimary.Controls.Add(this.groupBoxSecInterface);
            this.groupBoxPrimary.Location = new System.Drawing.Point(342, 6);
            this.groupBoxPrimary.Name = "groupBoxPrimary";
            this.groupBoxPrimary.Size = new System.Drawing.Size(684, 468);
            this.groupBoxPrimary.TabIndex = 3;
            this.groupBoxPrimary.Text = "Interface";
            // 
            // groupBoxPriInterface
            // 
            this.groupBoxPriInterface.Controls.Add(this.label6);
            this.groupBoxPriInterface.Controls.Add(this.labelPriLinkStat);
            this.groupBoxPriInterface.Controls.Add(this.label7);
            this.groupBoxPriInterface.Controls.Add(this.txtBoxPriIPAddr);
            this.groupBoxPriInterface.Controls.Add(this.label8);
            this.groupBoxPriInterface.Controls.Add(this.txtBoxPriSubnetMask);
            this.groupBoxPriInterface.Controls.Add(this.label9);
            this.groupBoxPriInterface.Controls.Add(this.txtBoxPriGateway);
            this.groupBoxPriInterface.Controls.Add(this.labelPriRxBW_text);
            this.groupBoxPriInterface.Controls.Add(this.labelPriRxBW);
            this.groupBoxPriInterface.Controls.Add(this.labelPriTxBW_text);
            this.groupBoxPriInterface.Controls.Add(this.labelPriTxBW);
            this.groupBoxPriInterface.Controls.Add(this.groupBoxPriDHCP);
            this.groupBoxPriInterface.Controls.Add(this.groupBox32);
            this.groupBoxPriInterface.Controls.Add(this.groupBoxPriFEC);
            this.groupBoxPriInterface.Controls.Add(this.btnSetPriParams);
            this.groupBoxPriInterface.Location = new System.Drawing.Point(10, 20);
            this.groupBoxPriInterface.Name = "groupBoxPriInterface";
            this.groupBoxPriInterface.Size = new System.Drawing.Size(664, 215);
            this.groupBoxPriInterface.TabIndex = 0;
            this.groupBoxPriInterface.Text = "Primary Interface";
            // 
            // label6
            // 
            this.label6.AutoSize = true;
            this.label6.Location = new System.Drawing.Point(12, 26);
            this.label6.Name = "label6";
            this.label6.TabIndex = 0;
            this.label6.Text = "Link status:";
            // 
            // labelPriLinkStat
            // 
            this.labelPriLinkStat.AutoSize = true;
            this.labelPriLinkStat.Location = new System.Drawing.Point(110, 26);
            this.labelPriLinkStat.Name = "labelPriLinkStat";
            this.labelPriLinkStat.TabIndex = 1;
            this.labelPriLinkStat.Text = "-";
            // 
            // label7
            // 
            this.label7.AutoSize = true;
            this.label7.Location = new System.Drawing.Point(12, 55);
            this.label7.Name = "label7";
            this.label7.TabIndex = 2;
            this.label7.Text = "IP address:";
            // 
            // txtBoxPriIPAddr
            // 
            this.txtBoxPriIPAddr.Location = new System.Drawing.Point(110, 52);
            this.txtBoxPriIPAddr.Name = "txtBoxPriIPAddr";
            this.txtBoxPriIPAddr.Size = new System.Drawing.Size(120, 20);
            this.txtBoxPriIPAddr.TabIndex = 3;
            this.txtBoxPriIPAddr.TextChanged += new System.EventHandler(this.txtBoxPriIPAddr_TextChanged);
            this.txtBoxPriIPAddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IpTextBox_KeyPress);
            // 
            // label8
            // 
            this.label8.AutoSize = true;
            this.label8.Location = new System.Drawing.Point(12, 83);
            this.label8.Name = "label8";
            this.label8.TabIndex = 4;
            this.label8.Text = "Subnet mask:";
            // 
            // txtBoxPriSubnetMask
            // 
            this.txtBoxPriSubnetMask.Location = new System.Drawing.Point(110, 80);
            this.txtBoxPriSubnetMask.Name = "txtBoxPriSubnetMask";
            this.txtBoxPriSubnetMask.Size = new System.Drawing.Size(120, 20);
            this.txtBoxPriSubnetMask.TabIndex = 5;
            this.txtBoxPriSubnetMask.TextChanged += new System.EventHandler(this.txtBoxPriSubnetMask_TextChanged);
            this.txtBoxPriSubnetMask.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IpTextBox_KeyPress);
            // 
            // label9
            // 
            this.label9.AutoSize = true;
            this.label9.Location = new System.Drawing.Point(12, 111);
            this.label9.Name = "label9";
            this.label9.TabIndex = 6;
            this.label9.Text = "Gateway:";
            // 
            // txtBoxPriGateway
            // 
            this.txtBoxPriGateway.Location = new System.Drawing.Point(110, 108);
            this.txtBoxPriGateway.Name = "txtBoxPriGateway";
            this.txtBoxPriGateway.Size = new System.Drawing.Size(120, 20);
            this.txtBoxPriGateway.TabIndex = 7;
            this.txtBoxPriGateway.TextChanged += new System.EventHandler(this.txtBoxPriGateway_TextChanged);
            this.txtBoxPriGateway.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IpTextBox_KeyPress);
            // 
            // labelPriRxBW_text
            // 
            this.labelPriRxBW_text.AutoSize = true;
            this.labelPriRxBW_text.Location = new System.Drawing.Point(12, 145);
            this.labelPriRxBW_text.Name = "labelPriRxBW_text";
            this.labelPriRxBW_text.TabIndex = 8;
            this.labelPriRxBW_text.Text = "Rx bandwidth:";
            // 
            // labelPriRxBW
            // 
            this.labelPriRxBW.AutoSize = true;
            this.labelPriRxBW.Location = new System.Drawing.Point(110, 145);
            this.labelPriRxBW.Name = "labelPriRxBW";
            this.labelPriRxBW.TabIndex = 9;
            this.labelPriRxBW.Text = "-";
            // 
            // labelPriTxBW_text
            // 
            this.labelPriTxBW_text.AutoSize = true;
            this.labelPriTxBW_text.Location = new System.Drawing.Point(12, 170);
            this.labelPriTxBW_text.Name = "labelPriTxBW_text";
            this.labelPriTxBW_text.TabIndex = 10;
            this.labelPriTxBW_text.Text = "Tx bandwidth:";
            // 
            // labelPriTxBW
            // 
            this.labelPriTxBW.AutoSize = true;
            this.labelPriTxBW.Location = new System.Drawing.Point(110, 170);
            this.labelPriTxBW.Name = "labelPriTxBW";
            this.labelPriTxBW.TabIndex = 11;
            this.labelPriTxBW.Text = "-";
            // 
            // groupBoxPriDHCP
            // 
            this.groupBoxPriDHCP.Controls.Add(this.rBtnPriDhcpEnable);
            this.groupBoxPriDHCP.Controls.Add(this.rBtnPriDhcpDisable);
            this.groupBoxPriDHCP.Location = new System.Drawing.Point(300, 14);
            this.groupBoxPriDHCP.Name = "groupBoxPriDHCP";
            this.groupBoxPriDHCP.Size = new System.Drawing.Size(170, 46);
            this.groupBoxPriDHCP.TabIndex = 12;
            this.groupBoxPriDHCP.Text = "DHCP";
            // 
            // rBtnPriDhcpEnable
            // 
            this.rBtnPriDhcpEnable.AutoSize = true;
            this.rBtnPriDhcpEnable.Location = new System.Drawing.Point(10, 19);
            this.rBtnPriDhcpEnable.Name = "rBtnPriDhcpEnable";
            this.rBtnPriDhcpEnable.Size = new System.Drawing.Size(70, 17);
            this.rBtnPriDhcpEnable.TabIndex = 0;
            this.rBtnPriDhcpEnable.Text = "Enable";
            this.rBtnPriDhcpEnable.UseVisualStyleBackColor = true;
            this.rBtnPriDhcpEnable.CheckedChanged += new System.EventHandler(this.CommonPrimaryRadioButton_CheckedChanged);
            // 
            // rBtnPriDhcpDisable
            // 
            this.rBtnPriDhcpDisable.AutoSize = true;
            this.rBtnPriDhcpDisable.Location = new System.Drawing.Point(88, 19);
            this.rBtnPriDhcpDisable.Name = "rBtnPriDhcpDisable";
            this.rBtnPriDhcpDisable.Size = new System.Drawing.Size(70, 17);
            this.rBtnPriDhcpDisable.TabIndex = 1;
            this.rBtnPriDhcpDisable.Text = "Disable";
            this.rBtnPriDhcpDisable.UseVisualStyleBackColor = true;
            this.rBtnPriDhcpDisable.CheckedChanged += new System.EventHandler(this.CommonPrimaryRadioButton_CheckedChanged);
            // 
            // groupBox32
            // 
            this.groupBox32.Controls.Add(this.rBtnPriVLANEnable);
            this.groupBox32.Controls.Add(this.rBtnPriVLANDisable);
            this.groupBox32.Location = new System.Drawing.Point(300, 64);
            this.groupBox32.Name = "groupBox32";
            this.groupBox32.Size = new System.Drawing.Size(170, 46);
            this.groupBox32.TabIndex = 13;
            this.groupBox32.Text = "VLAN";
            // 
            // rBtnPriVLANEnable
            // 
            this.rBtnPriVLANEnable.AutoSize = true;
            this.rBtnPriVLANEnable.Location = new System.Drawing.Point(10, 19);
            this.rBtnPriVLANEnable.Name = "rBtnPriVLANEnable";
            this.rBtnPriVLANEnable.Size = new System.Drawing.Size(70, 17);
            this.rBtnPriVLANEnable.TabIndex = 0;
            this.rBtnPriVLANEnable.Text = "Enable";
            this.rBtnPriVLANEnable.UseVisualStyleBackColor = true;
            this.rBtnPriVLANEnable.CheckedChanged += new System.EventHandler(this.CommonPrimaryRadioButton_CheckedChanged);
            // 
            // rBtnPriVLANDisable
            // 
            this.rBtnPriVLANDisable.AutoSize = true;
            this.rBtnPriVLANDisable.Location = new System.Drawing.Point(88, 19);
            this.rBtnPriVLANDisable.Name = "rBtnPriVLANDisable";
            this.rBtnPriVLANDisable.Size = new System.Drawing.Size(70, 17);
            this.rBtnPriVLANDisable.TabIndex = 1;
            this.rBtnPriVLANDisable.Text = "Disable";
            this.rBtnPriVLANDisable.UseVisualStyleBackColor = true;
            this.rBtnPriVLANDisable.CheckedChanged += new System.EventHandler(this.CommonPrimaryRadioButton_CheckedChanged);
            // 
            // groupBoxPriFEC
            // 
            this.groupBoxPriFEC.Controls.Add(this.rBtnPriFecRS);
            this.groupBoxPriFEC.Controls.Add(this.rBtnPriFecNone);
            this.groupBoxPriFEC.Location = new System.Drawing.Point(300, 114);
            this.groupBoxPriFEC.Name = "groupBoxPriFEC";
            this.groupBoxPriFEC.Size = new System.Drawing.Size(170, 46);
            this.groupBoxPriFEC.TabIndex = 14;
            this.groupBoxPriFEC.Text = "FEC";
            // 
            // rBtnPriFecRS
            // 
            this.rBtnPriFecRS.AutoSize = true;
            this.rBtnPriFecRS.Location = new System.Drawing.Point(10, 19);
            this.rBtnPriFecRS.Name = "rBtnPriFecRS";
            this.rBtnPriFecRS.Size = new System.Drawing.Size(70, 17);
            this.rBtnPriFecRS.TabIndex = 0;
            this.rBtnPriFecRS.Text = "RS";
            this.rBtnPriFecRS.UseVisualStyleBackColor = true;
            this.rBtnPriFecRS.CheckedChanged += new System.EventHandler(this.CommonPrimaryRadioButton_CheckedChanged);
            // 
            // rBtnPriFecNone
            // 
            this.rBtnPriFecNone.AutoSize = true;
            this.rBtnPriFecNone.Location = new System.Drawing.Point(88, 19);
            this.rBtnPriFecNone.Name = "rBtnPriFecNone";
            this.rBtnPriFecNone.Size = new System.Drawing.Size(70, 17);
            this.rBtnPriFecNone.TabIndex = 1;
            this.rBtnPriFecNone.Text = "None";
            this.rBtnPriFecNone.UseVisualStyleBackColor = true;
            this.rBtnPriFecNone.CheckedChanged += new System.EventHandler(this.CommonPrimaryRadioButton_CheckedChanged);
            // 
            // btnSetPriParams
            // 
            this.btnSetPriParams.Location = new System.Drawing.Point(560, 175);
            this.btnSetPriParams.Name = "btnSetPriParams";
            this.btnSetPriParams.Size = new System.Drawing.Size(90, 28);
            this.btnSetPriParams.TabIndex = 15;
            this.btnSetPriParams.Text = "Set";
            this.btnSetPriParams.UseVisualStyleBackColor = true;
            this.btnSetPriParams.Click += new System.EventHandler(this.btnSetPriParams_Click);
            // 
            // groupBoxSecInterface
            // 
            this.groupBoxSecInterface.Controls.Add(this.label15);
            this.groupBoxSecInterface.Controls.Add(this.labelSecLinkStat);
            this.groupBoxSecInterface.Controls.Add(this.label16);
            this.groupBoxSecInterface.Controls.Add(this.txtBoxSecIPAddr);
            this.groupBoxSecInterface.Controls.Add(this.label17);
            this.groupBoxSecInterface.Controls.Add(this.txtBoxSecSubnetMask);
            this.groupBoxSecInterface.Controls.Add(this.label18);
            this.groupBoxSecInterface.Controls.Add(this.txtBoxSecGateway);
            this.groupBoxSecInterface.Controls.Add(this.labelSecRxBW_text);
            this.groupBoxSecInterface.Controls.Add(this.labelSecRxBW);
            this.groupBoxSecInterface.Controls.Add(this.labelSecTxBW_text);
            this.groupBoxSecInterface.Controls.Add(this.labelSecTxBW);
            this.groupBoxSecInterface.Controls.Add(this.groupBox23);
            this.groupBoxSecInterface.Controls.Add(this.groupBox35);
            this.groupBoxSecInterface.Controls.Add(this.groupBox24);
            this.groupBoxSecInterface.Controls.Add(this.btnSetSecParams);
            this.groupBoxSecInterface.Location = new System.Drawing.Point(10, 243);
            this.groupBoxSecInterface.Name = "groupBoxSecInterface";
            this.groupBoxSecInterface.Size = new System.Drawing.Size(664, 215);
            this.groupBoxSecInterface.TabIndex = 1;
            this.groupBoxSecInterface.Text = "Secondary Interface";
            // 
            // label15
            // 
            this.label15.AutoSize = true;
            this.label15.Location = new System.Drawing.Point(12, 26);
            this.label15.Name = "label15";
            this.label15.TabIndex = 0;
            this.label15.Text = "Link status:";
            // 
            // labelSecLinkStat
            // 
            this.labelSecLinkStat.AutoSize = true;
            this.labelSecLinkStat.Location = new System.Drawing.Point(110, 26);
            this.labelSecLinkStat.Name = "labelSecLinkStat";
            this.labelSecLinkStat.TabIndex = 1;
            this.labelSecLinkStat.Text = "-";
            // 
            // label16
            // 
            this.label16.AutoSize = true;
            this.label16.Location = new System.Drawing.Point(12, 55);
            this.label16.Name = "label16";
            this.label16.TabIndex = 2;
            this.label16.Text = "IP address:";
            // 
            // txtBoxSecIPAddr
            // 
            this.txtBoxSecIPAddr.Location = new System.Drawing.Point(110, 52);
            this.txtBoxSecIPAddr.Name = "txtBoxSecIPAddr";
            this.txtBoxSecIPAddr.Size = new System.Drawing.Size(120, 20);
            this.txtBoxSecIPAddr.TabIndex = 3;
            this.txtBoxSecIPAddr.TextChanged += new System.EventHandler(this.txtBoxSecIPAddr_TextChanged);
            this.txtBoxSecIPAddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IpTextBox_KeyPress);
            // 
            // label17
            // 
            this.label17.AutoSize = true;
            this.label17.Location = new System.Drawing.Point(12, 83);
            this.label17.Name = "label17";
            this.label17.TabIndex = 4;
            this.label17.Text = "Subnet mask:";
            // 
            // txtBoxSecSubnetMask
            // 
            this.txtBoxSecSubnetMask.Location = new System.Drawing.Point(110, 80);
            this.txtBoxSecSubnetMask.Name = "txtBoxSecSubnetMask";
            this.txtBoxSecSubnetMask.Size = new System.Drawing.Size(120, 20);
            this.txtBoxSecSubnetMask.TabIndex = 5;
            this.txtBoxSecSubnetMask.TextChanged += new System.EventHandler(this.txtBoxSecSubnetMask_TextChanged);
            this.txtBoxSecSubnetMask.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IpTextBox_KeyPress);
            // 
            // label18
            // 
            this.label18.AutoSize = true;
            this.label18.Location = new System.Drawing.Point(12, 111);
            this.label18.Name = "label18";
            this.label18.TabIndex = 6;
            this.label18.Text = "Gateway:";
            // 
            // txtBoxSecGateway
            // 
            this.txtBoxSecGateway.Location = new System.Drawing.Point(110, 108);
            this.txtBoxSecGateway.Name = "txtBoxSecGateway";
            this.txtBoxSecGateway.Size = new System.Drawing.Size(120, 20);
            this.txtBoxSecGateway.TabIndex = 7;
            this.txtBoxSecGateway.TextChanged += new System.EventHandler(this.txtBoxSecGateway_TextChanged);
            this.txtBoxSecGateway.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IpTextBox_KeyPress);
            // 
            // labelSecRxBW_text
            // 
            this.labelSecRxBW_text.AutoSize = true;
            this.labelSecRxBW_text.Location = new System.Drawing.Point(12, 145);
            this.labelSecRxBW_text.Name = "labelSecRxBW_text";
            this.labelSecRxBW_text.TabIndex = 8;
            this.labelSecRxBW_text.Text = "Rx bandwidth:";
            // 
            // labelSecRxBW
            // 
            this.labelSecRxBW.AutoSize = true;
            this.labelSecRxBW.Location = new System.Drawing.Point(110, 145);
            this.labelSecRxBW.Name = "labelSecRxBW";
            this.labelSecRxBW.TabIndex = 9;
            this.labelSecRxBW.Text = "-";
            // 
            // labelSecTxBW_text
            // 
            this.labelSecTxBW_text.AutoSize = true;
            this.labelSecTxBW_text.Location = new System.Drawing.Point(12, 170);
            this.labelSecTxBW_text.Name = "labelSecTxBW_text";
            this.labelSecTxBW_text.TabIndex = 10;
            this.labelSecTxBW_text.Text = "Tx bandwidth:";
            // 
            // labelSecTxBW
            // 
            this.labelSecTxBW.AutoSize = true;
            this.labelSecTxBW.Location = new System.Drawing.Point(110, 170);
            this.labelSecTxBW.Name = "labelSecTxBW";
            this.labelSecTxBW.TabIndex = 11;
            this.labelSecTxBW.Text = "-";
            // 
            // groupBox23
            // 
            this.groupBox23.Controls.Add(this.rBtnSecDhcpEnable);
            this.groupBox23.Controls.Add(this.rBtnSecDhcpDisable);
            this.groupBox23.Location = new System.Drawing.Point(300, 14);
            this.groupBox23.Name = "groupBox23";
            this.groupBox23.Size = new System.Drawing.Size(170, 46);
            this.groupBox23.TabIndex = 12;
            this.groupBox23.Text = "DHCP";
            // 
            // rBtnSecDhcpEnable
            // 
            this.rBtnSecDhcpEnable.AutoSize = true;
            this.rBtnSecDhcpEnable.Location = new System.Drawing.Point(10, 19);
            this.rBtnSecDhcpEnable.Name = "rBtnSecDhcpEnable";
            this.rBtnSecDhcpEnable.Size = new System.Drawing.Size(70, 17);
            this.rBtnSecDhcpEnable.TabIndex = 0;
            this.rBtnSecDhcpEnable.Text = "Enable";
            this.rBtnSecDhcpEnable.UseVisualStyleBackColor = true;
            this.rBtnSecDhcpEnable.CheckedChanged += new System.EventHandler(this.CommonSecondaryRadioButton_CheckedChanged);
            // 
            // rBtnSecDhcpDisable
            // 
            this.rBtnSecDhcpDisable.AutoSize = true;
            this.rBtnSecDhcpDisable.Location = new System.Drawing.Point(88, 19);
            this.rBtnSecDhcpDisable.Name = "rBtnSecDhcpDisable";
            this.rBtnSecDhcpDisable.Size = new System.Drawing.Size(70, 17);
            this.rBtnSecDhcpDisable.TabIndex = 1;
            this.rBtnSecDhcpDisable.Text = "Disable";
            this.rBtnSecDhcpDisable.UseVisualStyleBackColor = true;
            this.rBtnSecDhcpDisable.CheckedChanged += new System.EventHandler(this.CommonSecondaryRadioButton_CheckedChanged);
            // 
            // groupBox35
            // 
            this.groupBox35.Controls.Add(this.rBtnSecVLANEnable);
            this.groupBox35.Controls.Add(this.rBtnSecVLANDisable);
            this.groupBox35.Location = new System.Drawing.Point(300, 64);
            this.groupBox35.Name = "groupBox35";
            this.groupBox35.Size = new System.Drawing.Size(170, 46);
            this.groupBox35.TabIndex = 13;
            this.groupBox35.Text = "VLAN";
            // 
            // rBtnSecVLANEnable
            // 
            this.rBtnSecVLANEnable.AutoSize = true;
            this.rBtnSecVLANEnable.Location = new System.Drawing.Point(10, 19);
            this.rBtnSecVLANEnable.Name = "rBtnSecVLANEnable";
            this.rBtnSecVLANEnable.Size = new System.Drawing.Size(70, 17);
            this.rBtnSecVLANEnable.TabIndex = 0;
            this.rBtnSecVLANEnable.Text = "Enable";
            this.rBtnSecVLANEnable.UseVisualStyleBackColor = true;
            this.rBtnSecVLANEnable.CheckedChanged += new System.EventHandler(this.CommonSecondaryRadioButton_CheckedChanged);
            // 
            // rBtnSecVLANDisable
            // 
            this.rBtnSecVLANDisable.AutoSize = true;
            this.rBtnSecVLANDisable.Location = new System.Drawing.Point(88, 19);
            this.rBtnSecVLANDisable.Name = "rBtnSecVLANDisable";
            this.rBtnSecVLANDisable.Size = new System.Drawing.Size(70, 17);
            this.rBtnSecVLANDisable.TabIndex = 1;
            this.rBtnSecVLANDisable.Text = "Disable";
            this.rBtnSecVLANDisable.UseVisualStyleBackColor = true;
            this.rBtnSecVLANDisable.CheckedChanged += new System.EventHandler(this.CommonSecondaryRadioButton_CheckedChanged);
            // 
            // groupBox24
            // 
            this.groupBox24.Controls.Add(this.rBtnSecFecRS);
            this.groupBox24.Controls.Add(this.rBtnSecFecNone);
            this.groupBox24.Location = new System.Drawing.Point(300, 114);
            this.groupBox24.Name = "groupBox24";
            this.groupBox24.Size = new System.Drawing.Size(170, 46);
            this.groupBox24.TabIndex = 14;
            this.groupBox24.Text = "FEC";
            // 
            // rBtnSecFecRS
            // 
            this.rBtnSecFecRS.AutoSize = true;
            this.rBtnSecFecRS.Location = new System.Drawing.Point(10, 19);
            this.rBtnSecFecRS.Name = "rBtnSecFecRS";
            this.rBtnSecFecRS.Size = new System.Drawing.Size(70, 17);
            this.rBtnSecFecRS.TabIndex = 0;
            this.rBtnSecFecRS.Text = "RS";
            this.rBtnSecFecRS.UseVisualStyleBackColor = true;
            this.rBtnSecFecRS.CheckedChanged += new System.EventHandler(this.CommonSecondaryRadioButton_CheckedChanged);
            // 
            // rBtnSecFecNone
            // 
            this.rBtnSecFecNone.AutoSize = true;
            this.rBtnSecFecNone.Location = new System.Drawing.Point(88, 19);
            this.rBtnSecFecNone.Name = "rBtnSecFecNone";
            this.rBtnSecFecNone.Size = new System.Drawing.Size(70, 17);
            this.rBtnSecFecNone.TabIndex = 1;
            this.rBtnSecFecNone.Text = "None";
            this.rBtnSecFecNone.UseVisualStyleBackColor = true;
            this.rBtnSecFecNone.CheckedChanged += new System.EventHandler(this.CommonSecondaryRadioButton_CheckedChanged);
            // 
            // btnSetSecParams
            // 
            this.btnSetSecParams.Location = new System.Drawing.Point(560, 175);
            this.btnSetSecParams.Name = "btnSetSecParams";
            this.btnSetSecParams.Size = new System.Drawing.Size(90, 28);
            this.btnSetSecParams.TabIndex = 15;
            this.btnSetSecParams.Text = "Set";
            this.btnSetSecParams.UseVisualStyleBackColor = true;
            this.btnSetSecParams.Click += new System.EventHandler(this.btnSetSecParams_Click);
            // 
            // groupBoxOOBInterface
            // 
            this.groupBoxOOBInterface.Controls.Add(this.label204);
            this.groupBoxOOBInterface.Controls.Add(this.labelOOBLinkStat);
            this.groupBoxOOBInterface.Controls.Add(this.label213);
            this.groupBoxOOBInterface.Controls.Add(this.txtBoxOOBIPAddr);
            this.groupBoxOOBInterface.Controls.Add(this.label212);
            this.groupBoxOOBInterface.Controls.Add(this.txtBoxOOBSubnetMask);
            this.groupBoxOOBInterface.Controls.Add(this.label211);
            this.groupBoxOOBInterface.Controls.Add(this.txtBoxOOBGateway);
            this.groupBoxOOBInterface.Controls.Add(this.groupBox4);
            this.groupBoxOOBInterface.Controls.Add(this.groupBox38);
            this.groupBoxOOBInterface.Controls.Add(this.label205);
            this.groupBoxOOBInterface.Controls.Add(this.labelOOBRxBW);
            this.groupBoxOOBInterface.Controls.Add(this.label206);
            this.groupBoxOOBInterface.Controls.Add(this.labelOOBTxBW);
            this.groupBoxOOBInterface.Controls.Add(this.btnSetOOBParams);
            this.groupBoxOOBInterface.Location = new System.Drawing.Point(342, 480);
            this.groupBoxOOBInterface.Name = "groupBoxOOBInterface";
            this.groupBoxOOBInterface.Size = new System.Drawing.Size(684, 140);
            this.groupBoxOOBInterface.TabIndex = 4;
            this.groupBoxOOBInterface.Text = "Out of Band Interface";
            this.groupBoxOOBInterface.Visible = false;
            // 
            // label204
            // 
            this.label204.AutoSize = true;
            this.label204.Location = new System.Drawing.Point(12, 24);
            this.label204.Name = "label204";
            this.label204.TabIndex = 0;
            this.label204.Text = "Link status:";
            // 
            // labelOOBLinkStat
            // 
            this.labelOOBLinkStat.AutoSize = true;
            this.labelOOBLinkStat.Location = new System.Drawing.Point(110, 24);
            this.labelOOBLinkStat.Name = "labelOOBLinkStat";
            this.labelOOBLinkStat.TabIndex = 1;
            this.labelOOBLinkStat.Text = "-";
            // 
            // label213
            // 
            this.label213.AutoSize = true;
            this.label213.Location = new System.Drawing.Point(12, 50);
            this.label213.Name = "label213";
            this.label213.TabIndex = 2;
            this.label213.Text = "IP address:";
            // 
            // txtBoxOOBIPAddr
            // 
            this.txtBoxOOBIPAddr.Location = new System.Drawing.Point(110, 47);
            this.txtBoxOOBIPAddr.Name = "txtBoxOOBIPAddr";
            this.txtBoxOOBIPAddr.Size = new System.Drawing.Size(120, 20);
            this.txtBoxOOBIPAddr.TabIndex = 3;
            this.txtBoxOOBIPAddr.TextChanged += new System.EventHandler(this.txtBoxOOBIPAddr_TextChanged);
            this.txtBoxOOBIPAddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IpTextBox_KeyPress);
            // 
            // label212
            // 
            this.label212.AutoSize = true;
            this.label212.Location = new System.Drawing.Point(12, 78);
            this.label212.Name = "label212";
            this.label212.TabIndex = 4;
            this.label212.Text = "Subnet mask:";
            // 
            // txtBoxOOBSubnetMask
            // 
            this.txtBoxOOBSubnetMask.Location = new System.Drawing.Point(110, 75);
            this.txtBoxOOBSubnetMask.Name = "txtBoxOOBSubnetMask";
            this.txtBoxOOBSubnetMask.Size = new System.Drawing.Size(120, 20);
            this.txtBoxOOBSubnetMask.TabIndex = 5;
            this.txtBoxOOBSubnetMask.TextChanged += new System.EventHandler(this.txtBoxOOBSubnetMask_TextChanged);
            this.txtBoxOOBSubnetMask.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IpTextBox_KeyPress);
            // 
            // label211
            // 
            this.label211.AutoSize = true;
            this.label211.Location = new System.Drawing.Point(12, 106);
            this.label211.Name = "label211";
            this.label211.TabIndex = 6;
            this.label211.Text = "Gateway:";
            // 
            // txtBoxOOBGateway
            // 
            this.txtBoxOOBGateway.Location = new System.Drawing.Point(110, 103);
            this.txtBoxOOBGateway.Name = "txtBoxOOBGateway";
            this.txtBoxOOBGateway.Size = new System.Drawing.Size(120, 20);
            this.txtBoxOOBGateway.TabIndex = 7;
            this.txtBoxOOBGateway.TextChanged += new System.EventHandler(this.txtBoxOOBGateway_TextChanged);
            this.txtBoxOOBGateway.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IpTextBox_KeyPress);
            // 
            // groupBox4
            // 
            this.groupBox4.Controls.Add(this.rBtnOOBDhcpEnable);
            this.groupBox4.Controls.Add(this.rBtnOOBDhcpDisable);
            this.groupBox4.Location = new System.Drawing.Point(300, 14);
            this.groupBox4.Name = "groupBox4";
            this.groupBox4.Size = new System.Drawing.Size(170, 46);
            this.groupBox4.TabIndex = 8;
            this.groupBox4.Text = "DHCP";
            // 
            // rBtnOOBDhcpEnable
            // 
            this.rBtnOOBDhcpEnable.AutoSize = true;
            this.rBtnOOBDhcpEnable.Location = new System.Drawing.Point(10, 19);
            this.rBtnOOBDhcpEnable.Name = "rBtnOOBDhcpEnable";
            this.rBtnOOBDhcpEnable.Size = new System.Drawing.Size(70, 17);
            this.rBtnOOBDhcpEnable.TabIndex = 0;
            this.rBtnOOBDhcpEnable.Text = "Enable";
            this.rBtnOOBDhcpEnable.UseVisualStyleBackColor = true;
            this.rBtnOOBDhcpEnable.CheckedChanged += new System.EventHandler(this.CommonOOBRadioButton_CheckedChanged);
            // 
            // rBtnOOBDhcpDisable
            // 
            this.rBtnOOBDhcpDisable.AutoSize = true;
            this.rBtnOOBDhcpDisable.Location = new System.Drawing.Point(88, 19);
            this.rBtnOOBDhcpDisable.Name = "rBtnOOBDhcpDisable";
            this.rBtnOOBDhcpDisable.Size = new System.Drawing.Size(70, 17);
            this.rBtnOOBDhcpDisable.TabIndex = 1;
            this.rBtnOOBDhcpDisable.Text = "Disable";
            this.rBtnOOBDhcpDisable.UseVisualStyleBackColor = true;
            this.rBtnOOBDhcpDisable.CheckedChanged += new System.EventHandler(this.CommonOOBRadioButton_CheckedChanged);
            // 
            // groupBox38
            // 
            this.groupBox38.Controls.Add(this.rBtnOOBVLANEnable);
            this.groupBox38.Controls.Add(this.rBtnOOBVLANDisable);
            this.groupBox38.Location = new System.Drawing.Point(300, 64);
            this.groupBox38.Name = "groupBox38";
            this.groupBox38.Size = new System.Drawing.Size(170, 46);
            this.groupBox38.TabIndex = 9;
            this.groupBox38.Text = "VLAN";
            // 
            // rBtnOOBVLANEnable
            // 
            this.rBtnOOBVLANEnable.AutoSize = true;
            this.rBtnOOBVLANEnable.Location = new System.Drawing.Point(10, 19);
            this.rBtnOOBVLANEnable.Name = "rBtnOOBVLANEnable";
            this.rBtnOOBVLANEnable.Size = new System.Drawing.Size(70, 17);
            this.rBtnOOBVLANEnable.TabIndex = 0;
            this.rBtnOOBVLANEnable.Text = "Enable";
            this.rBtnOOBVLANEnable.UseVisualStyleBackColor = true;
            this.rBtnOOBVLANEnable.CheckedChanged += new System.EventHandler(this.CommonOOBRadioButton_CheckedChanged);
            // 
            // rBtnOOBVLANDisable
            // 
            this.rBtnOOBVLANDisable.AutoSize = true;
            this.rBtnOOBVLANDisable.Location = new System.Drawing.Point(88, 19);
            this.rBtnOOBVLANDisable.Name = "rBtnOOBVLANDisable";
            this.rBtnOOBVLANDisable.Size = new System.Drawing.Size(70, 17);
            this.rBtnOOBVLANDisable.TabIndex = 1;
            this.rBtnOOBVLANDisable.Text = "Disable";
            this.rBtnOOBVLANDisable.UseVisualStyleBackColor = true;
            this.rBtnOOBVLANDisable.CheckedChanged += new System.EventHandler(this.CommonOOBRadioButton_CheckedChanged);
            // 
            // label205
            // 
            this.label205.AutoSize = true;
            this.label205.Location = new System.Drawing.Point(490, 24);
            this.label205.Name = "label205";
            this.label205.TabIndex = 10;
            this.label205.Text = "Rx bandwidth:";
            // 
            // labelOOBRxBW
            // 
            this.labelOOBRxBW.AutoSize = true;
            this.labelOOBRxBW.Location = new System.Drawing.Point(580, 24);
            this.labelOOBRxBW.Name = "labelOOBRxBW";
            this.labelOOBRxBW.TabIndex = 11;
            this.labelOOBRxBW.Text = "-";
            // 
            // label206
            // 
            this.label206.AutoSize = true;
            this.label206.Location = new System.Drawing.Point(490, 50);
            this.label206.Name = "label206";
            this.label206.TabIndex = 12;
            this.label206.Text = "Tx bandwidth:";
            // 
            // labelOOBTxBW
            // 
            this.labelOOBTxBW.AutoSize = true;
            this.labelOOBTxBW.Location = new System.Drawing.Point(580, 50);
            this.labelOOBTxBW.Name = "labelOOBTxBW";
            this.labelOOBTxBW.TabIndex = 13;
            this.labelOOBTxBW.Text = "-";
            // 
            // btnSetOOBParams
            // 
            this.btnSetOOBParams.Location = new System.Drawing.Point(560, 100);
            this.btnSetOOBParams.Name = "btnSetOOBParams";
            this.btnSetOOBParams.Size = new System.Drawing.Size(90, 28);
            this.btnSetOOBParams.TabIndex = 14;
            this.btnSetOOBParams.Text = "Set";
            this.btnSetOOBParams.UseVisualStyleBackColor = true;
            this.btnSetOOBParams.Click += new System.EventHandler(this.btnSetOOBParams_Click);
            // 
            // btnGetBC880HostParams
            // 
            this.btnGetBC880HostParams.Location = new System.Drawing.Point(6, 590);
            this.btnGetBC880HostParams.Name = "btnGetBC880HostParams";
            this.btnGetBC880HostParams.Size = new System.Drawing.Size(100, 28);
            this.btnGetBC880HostParams.TabIndex = 5;
            this.btnGetBC880HostParams.Text = "Get";
            this.btnGetBC880HostParams.UseVisualStyleBackColor = true;
            this.btnGetBC880HostParams.Click += new System.EventHandler(this.btnGetBC880HostParams_Click);
            // 
            // tabPageVideo
            // 
            this.tabPageVideo.Controls.Add(this.groupBoxVid);
            this.tabPageVideo.Controls.Add(this.btnGetVidParams);
            this.tabPageVideo.Controls.Add(this.btnSetVidParams);
            this.tabPageVideo.Location = new System.Drawing.Point(4, 22);
            this.tabPageVideo.Name = "tabPageVideo";
            this.tabPageVideo.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageVideo.Size = new System.Drawing.Size(1040, 650);
            this.tabPageVideo.Text = "Video";
            this.tabPageVideo.UseVisualStyleBackColor = true;
            // 
            // groupBoxVid
            // 
            this.groupBoxVid.Controls.Add(this.tabControlVideoInterface);
            this.groupBoxVid.Controls.Add(this.groupBox36);
            this.groupBoxVid.Controls.Add(this.groupBoxPriVidSDIParams);
            this.groupBoxVid.Controls.Add(this.groupBox22);
            this.groupBoxVid.Controls.Add(this.groupBoxJPEGXS);
            this.groupBoxVid.Location = new System.Drawing.Point(6, 6);
            this.groupBoxVid.Name = "groupBoxVid";
            this.groupBoxVid.Size = new System.Drawing.Size(1020, 578);
            this.groupBoxVid.TabIndex = 0;
            this.groupBoxVid.Text = "Channel 1";
            // 
            // tabControlVideoInterface
            // 
            this.tabControlVideoInterface.Controls.Add(this.tabPagePriInt);
            this.tabControlVideoInterface.Controls.Add(this.tabPageSecInt);
            this.tabControlVideoInterface.Location = new System.Drawing.Point(8, 18);
            this.tabControlVideoInterface.Name = "tabControlVideoInterface";
            this.tabControlVideoInterface.SelectedIndex = 0;
            this.tabControlVideoInterface.Size = new System.Drawing.Size(562, 552);
            this.tabControlVideoInterface.TabIndex = 0;
            this.tabControlVideoInterface.SelectedIndexChanged += new System.EventHandler(this.tabControlVideoInterface_SelectedIndexChanged);
            // 
            // tabPagePriInt
            // 
            this.tabPagePriInt.Controls.Add(this.label149);
            this.tabPagePriInt.Controls.Add(this.txtBoxPriVidFlowName);
            this.tabPagePriInt.Controls.Add(this.label150);
            this.tabPagePriInt.Controls.Add(this.txtBoxPriVidSrcIP);
            this.tabPagePriInt.Controls.Add(this.label151);
            this.tabPagePriInt.Controls.Add(this.txtBoxPriVidDstIP);
            this.tabPagePriInt.Controls.Add(this.label152);
            this.tabPagePriInt.Controls.Add(this.txtBoxPriVidSrcPort);
            this.tabPagePriInt.Controls.Add(this.label55);
            this.tabPagePriInt.Controls.Add(this.txtBoxPriVidDstPort);
            this.tabPagePriInt.Controls.Add(this.label158);
            this.tabPagePriInt.Controls.Add(this.txtBoxPriVidDstMAC);
            this.tabPagePriInt.Controls.Add(this.checkBoxPriVidFlowStatus);
            this.tabPagePriInt.Controls.Add(this.labelPriTxRxPacketCount);
            this.tabPagePriInt.Controls.Add(this.labelPriPacketCount);
            this.tabPagePriInt.Controls.Add(this.groupBoxPriVidStatus);
            this.tabPagePriInt.Controls.Add(this.groupBoxPriVidPacketFiltering);
            this.tabPagePriInt.Location = new System.Drawing.Point(4, 22);
            this.tabPagePriInt.Name = "tabPagePriInt";
            this.tabPagePriInt.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePriInt.Size = new System.Drawing.Size(554, 526);
            this.tabPagePriInt.Text = "Primary";
            this.tabPagePriInt.UseVisualStyleBackColor = true;
            // 
            // label149
            // 
            this.label149.AutoSize = true;
            this.label149.Location = new System.Drawing.Point(10, 15);
            this.label149.Name = "label149";
            this.label149.TabIndex = 0;
            this.label149.Text = "Flow name:";
            // 
            // txtBoxPriVidFlowName
            // 
            this.txtBoxPriVidFlowName.Location = new System.Drawing.Point(120, 12);
            this.txtBoxPriVidFlowName.Name = "txtBoxPriVidFlowName";
            this.txtBoxPriVidFlowName.Size = new System.Drawing.Size(170, 20);
            this.txtBoxPriVidFlowName.TabIndex = 1;
            this.txtBoxPriVidFlowName.TextChanged += new System.EventHandler(this.txtBoxPriVidFlowName_TextChanged);
            // 
            // label150
            // 
            this.label150.AutoSize = true;
            this.label150.Location = new System.Drawing.Point(10, 43);
            this.label150.Name = "label150";
            this.label150.TabIndex = 2;
            this.label150.Text = "Source IP:";
            // 
            // txtBoxPriVidSrcIP
            // 
            this.txtBoxPriVidSrcIP.Location = new System.Drawing.Point(120, 40);
            this.txtBoxPriVidSrcIP.Name = "txtBoxPriVidSrcIP";
            this.txtBoxPriVidSrcIP.Size = new System.Drawing.Size(170, 20);
            this.txtBoxPriVidSrcIP.TabIndex = 3;
            this.txtBoxPriVidSrcIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IpTextBox_KeyPress);
            this.txtBoxPriVidSrcIP.TextChanged += new System.EventHandler(this.txtBoxPriVidSrcIP_TextChanged);
            // 
            // label151
            // 
            this.label151.AutoSize = true;
            this.label151.Location = new System.Drawing.Point(10, 71);
            this.label151.Name = "label151";
            this.label151.TabIndex = 4;
            this.label151.Text = "Destination IP:";
            // 
            // txtBoxPriVidDstIP
            // 
            this.txtBoxPriVidDstIP.Location = new System.Drawing.Point(120, 68);
            this.txtBoxPriVidDstIP.Name = "txtBoxPriVidDstIP";
            this.txtBoxPriVidDstIP.Size = new System.Drawing.Size(170, 20);
            this.txtBoxPriVidDstIP.TabIndex = 5;
            this.txtBoxPriVidDstIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IpTextBox_KeyPress);
            this.txtBoxPriVidDstIP.TextChanged += new System.EventHandler(this.txtBoxPriVidDstIP_TextChanged);
            // 
            // label152
            // 
            this.label152.AutoSize = true;
            this.label152.Location = new System.Drawing.Point(10, 99);
            this.label152.Name = "label152";
            this.label152.TabIndex = 6;
            this.label152.Text = "Source port:";
            // 
            // txtBoxPriVidSrcPort
            // 
            this.txtBoxPriVidSrcPort.Location = new System.Drawing.Point(120, 96);
            this.txtBoxPriVidSrcPort.Name = "txtBoxPriVidSrcPort";
            this.txtBoxPriVidSrcPort.Size = new System.Drawing.Size(80, 20);
            this.txtBoxPriVidSrcPort.TabIndex = 7;
            this.txtBoxPriVidSrcPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumbersTextBox_KeyPress);
            this.txtBoxPriVidSrcPort.TextChanged += new System.EventHandler(this.txtBoxPriVidSrcPort_TextChanged);
            // 
            // label55
            // 
            this.label55.AutoSize = true;
            this.label55.Location = new System.Drawing.Point(10, 127);
            this.label55.Name = "label55";
            this.label55.TabIndex = 8;
            this.label55.Text = "Destination port:";
            // 
            // txtBoxPriVidDstPort
            // 
            this.txtBoxPriVidDstPort.Location = new System.Drawing.Point(120, 124);
            this.txtBoxPriVidDstPort.Name = "txtBoxPriVidDstPort";
            this.txtBoxPriVidDstPort.Size = new System.Drawing.Size(80, 20);
            this.txtBoxPriVidDstPort.TabIndex = 9;
            this.txtBoxPriVidDstPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumbersTextBox_KeyPress);
            this.txtBoxPriVidDstPort.TextChanged += new System.EventHandler(this.txtBoxPriVidDstPort_TextChanged);
            // 
            // label158
            // 
            this.label158.AutoSize = true;
            this.label158.Location = new System.Drawing.Point(10, 155);
            this.label158.Name = "label158";
            this.label158.TabIndex = 10;
            this.label158.Text = "Destination MAC:";
            // 
            // txtBoxPriVidDstMAC
            // 
            this.txtBoxPriVidDstMAC.Location = new System.Drawing.Point(120, 152);
            this.txtBoxPriVidDstMAC.Name = "txtBoxPriVidDstMAC";
            this.txtBoxPriVidDstMAC.ReadOnly = true;
            this.txtBoxPriVidDstMAC.Size = new System.Drawing.Size(170, 20);
            this.txtBoxPriVidDstMAC.TabIndex = 11;
            // 
            // checkBoxPriVidFlowStatus
            // 
            this.checkBoxPriVidFlowStatus.AutoSize = true;
            this.checkBoxPriVidFlowStatus.Location = new System.Drawing.Point(300, 14);
            this.checkBoxPriVidFlowStatus.Name = "checkBoxPriVidFlowStatus";
            this.checkBoxPriVidFlowStatus.TabIndex = 12;
            this.checkBoxPriVidFlowStatus.Text = "Flow enabled";
            this.checkBoxPriVidFlowStatus.UseVisualStyleBackColor = true;
            this.checkBoxPriVidFlowStatus.CheckedChanged += new System.EventHandler(this.checkBoxPriVidFlowStatus_CheckedChanged);
            // 
            // labelPriTxRxPacketCount
            // 
            this.labelPriTxRxPacketCount.AutoSize = true;
            this.labelPriTxRxPacketCount.Location = new System.Drawing.Point(10, 183);
            this.labelPriTxRxPacketCount.Name = "labelPriTxRxPacketCount";
            this.labelPriTxRxPacketCount.TabIndex = 13;
            this.labelPriTxRxPacketCount.Text = "Rx Packet Count:";
            // 
            // labelPriPacketCount
            // 
            this.labelPriPacketCount.AutoSize = true;
            this.labelPriPacketCount.Location = new System.Drawing.Point(120, 183);
            this.labelPriPacketCount.Name = "labelPriPacketCount";
            this.labelPriPacketCount.TabIndex = 14;
            this.labelPriPacketCount.Text = "-";
            // 
            // groupBoxPriVidStatus
            // 
            this.groupBoxPriVidStatus.Controls.Add(this.label159);
            this.groupBoxPriVidStatus.Controls.Add(this.labelPriVidBitRate);
            this.groupBoxPriVidStatus.Controls.Add(this.label160);
            this.groupBoxPriVidStatus.Controls.Add(this.cBoxPriVidScanMode);
            this.groupBoxPriVidStatus.Controls.Add(this.label161);
            this.groupBoxPriVidStatus.Controls.Add(this.cBoxPriVidVideoFormat);
            this.groupBoxPriVidStatus.Controls.Add(this.label162);
            this.groupBoxPriVidStatus.Controls.Add(this.cBoxPriVidFrameRate);
            this.groupBoxPriVidStatus.Controls.Add(this.label129);
            this.groupBoxPriVidStatus.Controls.Add(this.cBoxPriVidSamplingFormat);
            this.groupBoxPriVidStatus.Controls.Add(this.label153);
            this.groupBoxPriVidStatus.Controls.Add(this.cBoxPriVidBitDepth);
            this.groupBoxPriVidStatus.Controls.Add(this.label178);
            this.groupBoxPriVidStatus.Controls.Add(this.cBoxPriVidColorimetry);
            this.groupBoxPriVidStatus.Controls.Add(this.label180);
            this.groupBoxPriVidStatus.Controls.Add(this.cBoxPriVidDynamicRange);
            this.groupBoxPriVidStatus.Controls.Add(this.label179);
            this.groupBoxPriVidStatus.Controls.Add(this.cBoxPriVidICtCp);
            this.groupBoxPriVidStatus.Controls.Add(this.labelPriVidCompositeDisposition);
            this.groupBoxPriVidStatus.Controls.Add(this.cBoxPriCompositeDisposition);
            this.groupBoxPriVidStatus.Location = new System.Drawing.Point(6, 210);
            this.groupBoxPriVidStatus.Name = "groupBoxPriVidStatus";
            this.groupBoxPriVidStatus.Size = new System.Drawing.Size(540, 190);
            this.groupBoxPriVidStatus.TabIndex = 15;
            this.groupBoxPriVidStatus.Text = "SDI Status";
            // 
            // label159
            // 
            this.label159.AutoSize = true;
            this.label159.Location = new System.Drawing.Point(10, 27);
            this.label159.Name = "label159";
            this.label159.TabIndex = 0;
            this.label159.Text = "Bit rate:";
            // 
            // labelPriVidBitRate
            // 
            this.labelPriVidBitRate.AutoSize = true;
            this.labelPriVidBitRate.Location = new System.Drawing.Point(110, 24);
            this.labelPriVidBitRate.Name = "labelPriVidBitRate";
            this.labelPriVidBitRate.TabIndex = 1;
            this.labelPriVidBitRate.Text = "-";
            // 
            // label160
            // 
            this.label160.AutoSize = true;
            this.label160.Location = new System.Drawing.Point(10, 51);
            this.label160.Name = "label160";
            this.label160.TabIndex = 2;
            this.label160.Text = "Scan mode:";
            // 
            // cBoxPriVidScanMode
            // 
            this.cBoxPriVidScanMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxPriVidScanMode.FormattingEnabled = true;
            this.cBoxPriVidScanMode.Items.AddRange(new object[] {
                        "Interlaced",
                        "Progressive"});
            this.cBoxPriVidScanMode.Location = new System.Drawing.Point(110, 48);
            this.cBoxPriVidScanMode.Name = "cBoxPriVidScanMode";
            this.cBoxPriVidScanMode.Size = new System.Drawing.Size(150, 21);
            this.cBoxPriVidScanMode.TabIndex = 3;
            this.cBoxPriVidScanMode.SelectedValueChanged += new System.EventHandler(this.cBoxPriVidScanMode_SelectedValueChanged);
            // 
            // label161
            // 
            this.label161.AutoSize = true;
            this.label161.Location = new System.Drawing.Point(10, 79);
            this.label161.Name = "label161";
            this.label161.TabIndex = 4;
            this.label161.Text = "Video format:";
            // 
            // cBoxPriVidVideoFormat
            // 
            this.cBoxPriVidVideoFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxPriVidVideoFormat.FormattingEnabled = true;
            this.cBoxPriVidVideoFormat.Items.AddRange(new object[] {
                        "720x486 (NTSC)",
                        "720x576 (PAL)",
                        "1280x720 (ST 296)",
                        "1920x1080 (ST 274)",
                        "1920x1080 (SMPTE 295)",
                        "2048x1080 (SMPTE 2048-2)",
                        "3840x2160",
                        "4096x2160",
                        "Unknown",
                        "reserved"});
            this.cBoxPriVidVideoFormat.Location = new System.Drawing.Point(110, 76);
            this.cBoxPriVidVideoFormat.Name = "cBoxPriVidVideoFormat";
            this.cBoxPriVidVideoFormat.Size = new System.Drawing.Size(150, 21);
            this.cBoxPriVidVideoFormat.TabIndex = 5;
            this.cBoxPriVidVideoFormat.SelectedValueChanged += new System.EventHandler(this.cBoxPriVidVideoFormat_SelectedValueChanged);
            // 
            // label162
            // 
            this.label162.AutoSize = true;
            this.label162.Location = new System.Drawing.Point(10, 107);
            this.label162.Name = "label162";
            this.label162.TabIndex = 6;
            this.label162.Text = "Frame rate:";
            // 
            // cBoxPriVidFrameRate
            // 
            this.cBoxPriVidFrameRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxPriVidFrameRate.FormattingEnabled = true;
            this.cBoxPriVidFrameRate.Items.AddRange(new object[] {
                        "23.98",
                        "24",
                        "25",
                        "29.97",
                        "30",
                        "47.95",
                        "48",
                        "50",
                        "59.94",
                        "60",
                        "Unknown",
                        "undefined",
                        "reserved"});
            this.cBoxPriVidFrameRate.Location = new System.Drawing.Point(110, 104);
            this.cBoxPriVidFrameRate.Name = "cBoxPriVidFrameRate";
            this.cBoxPriVidFrameRate.SelectedIndex = 2;
            this.cBoxPriVidFrameRate.Size = new System.Drawing.Size(150, 21);
            this.cBoxPriVidFrameRate.TabIndex = 7;
            this.cBoxPriVidFrameRate.SelectedValueChanged += new System.EventHandler(this.cBoxPriVidFrameRate_SelectedValueChanged);
            // 
            // label129
            // 
            this.label129.AutoSize = true;
            this.label129.Location = new System.Drawing.Point(10, 135);
            this.label129.Name = "label129";
            this.label129.TabIndex = 8;
            this.label129.Text = "Sampling format:";
            // 
            // cBoxPriVidSamplingFormat
            // 
            this.cBoxPriVidSamplingFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxPriVidSamplingFormat.FormattingEnabled = true;
            this.cBoxPriVidSamplingFormat.Items.AddRange(new object[] {
                        "422 YCbCr",
                        "444 YCbCr",
                        "RGB",
                        "Unsupported"});
            this.cBoxPriVidSamplingFormat.Location = new System.Drawing.Point(110, 132);
            this.cBoxPriVidSamplingFormat.Name = "cBoxPriVidSamplingFormat";
            this.cBoxPriVidSamplingFormat.Size = new System.Drawing.Size(150, 21);
            this.cBoxPriVidSamplingFormat.TabIndex = 9;
            this.cBoxPriVidSamplingFormat.SelectedValueChanged += new System.EventHandler(this.cBoxPriVidSamplingFormat_SelectedValueChanged);
            // 
            // label153
            // 
            this.label153.AutoSize = true;
            this.label153.Location = new System.Drawing.Point(280, 51);
            this.label153.Name = "label153";
            this.label153.TabIndex = 10;
            this.label153.Text = "Bit depth:";
            // 
            // cBoxPriVidBitDepth
            // 
            this.cBoxPriVidBitDepth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxPriVidBitDepth.FormattingEnabled = true;
            this.cBoxPriVidBitDepth.Items.AddRange(new object[] {
                        "8 bits",
                        "10 bits",
                        "12 bits",
                        "Unknown"});
            this.cBoxPriVidBitDepth.Location = new System.Drawing.Point(390, 48);
            this.cBoxPriVidBitDepth.Name = "cBoxPriVidBitDepth";
            this.cBoxPriVidBitDepth.Size = new System.Drawing.Size(140, 21);
            this.cBoxPriVidBitDepth.TabIndex = 11;
            this.cBoxPriVidBitDepth.SelectedValueChanged += new System.EventHandler(this.cBoxPriVidBitDepth_SelectedValueChanged);
            // 
            // label178
            // 
            this.label178.AutoSize = true;
            this.label178.Location = new System.Drawing.Point(280, 79);
            this.label178.Name = "label178";
            this.label178.TabIndex = 12;
            this.label178.Text = "Colorimetry:";
            // 
            // cBoxPriVidColorimetry
            // 
            this.cBoxPriVidColorimetry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxPriVidColorimetry.FormattingEnabled = true;
            this.cBoxPriVidColorimetry.Items.AddRange(new object[] {
                        "BT709",
                        "BT2020",
                        "BT2100",
                        "Unknown"});
            this.cBoxPriVidColorimetry.Location = new System.Drawing.Point(390, 76);
            this.cBoxPriVidColorimetry.Name = "cBoxPriVidColorimetry";
            this.cBoxPriVidColorimetry.Size = new System.Drawing.Size(140, 21);
            this.cBoxPriVidColorimetry.TabIndex = 13;
            this.cBoxPriVidColorimetry.SelectedValueChanged += new System.EventHandler(this.cBoxPriVidColorimetry_SelectedValueChanged);
            // 
            // label180
            // 
            this.label180.AutoSize = true;
            this.label180.Location = new System.Drawing.Point(280, 107);
            this.label180.Name = "label180";
            this.label180.TabIndex = 14;
            this.label180.Text = "Dynamic range:";
            // 
            // cBoxPriVidDynamicRange
            // 
            this.cBoxPriVidDynamicRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxPriVidDynamicRange.FormattingEnabled = true;
            this.cBoxPriVidDynamicRange.Items.AddRange(new object[] {
                        "SDR",
                        "HLG",
                        "PQ",
                        "Unknown"});
            this.cBoxPriVidDynamicRange.Location = new System.Drawing.Point(390, 104);
            this.cBoxPriVidDynamicRange.Name = "cBoxPriVidDynamicRange";
            this.cBoxPriVidDynamicRange.Size = new System.Drawing.Size(140, 21);
            this.cBoxPriVidDynamicRange.TabIndex = 15;
            this.cBoxPriVidDynamicRange.SelectedValueChanged += new System.EventHandler(this.cBoxPriVidDynamicRange_SelectedValueChanged);
            // 
            // label179
            // 
            this.label179.AutoSize = true;
            this.label179.Location = new System.Drawing.Point(280, 135);
            this.label179.Name = "label179";
            this.label179.TabIndex = 16;
            this.label179.Text = "ICtCp:";
            // 
            // cBoxPriVidICtCp
            // 
            this.cBoxPriVidICtCp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxPriVidICtCp.FormattingEnabled = true;
            this.cBoxPriVidICtCp.Items.AddRange(new object[] {
                        "Inactive",
                        "Active",
                        "Unknown"});
            this.cBoxPriVidICtCp.Location = new System.Drawing.Point(390, 132);
            this.cBoxPriVidICtCp.Name = "cBoxPriVidICtCp";
            this.cBoxPriVidICtCp.Size = new System.Drawing.Size(140, 21);
            this.cBoxPriVidICtCp.TabIndex = 17;
            this.cBoxPriVidICtCp.SelectedValueChanged += new System.EventHandler(this.cBoxPriVidICtCp_SelectedValueChanged);
            // 
            // labelPriVidCompositeDisposition
            // 
            this.labelPriVidCompositeDisposition.AutoSize = true;
            this.labelPriVidCompositeDisposition.Location = new System.Drawing.Point(10, 163);
            this.labelPriVidCompositeDisposition.Name = "labelPriVidCompositeDisposition";
            this.labelPriVidCompositeDisposition.TabIndex = 18;
            this.labelPriVidCompositeDisposition.Text = "Composite disposition:";
            // 
            // cBoxPriCompositeDisposition
            // 
            this.cBoxPriCompositeDisposition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxPriCompositeDisposition.FormattingEnabled = true;
            this.cBoxPriCompositeDisposition.Items.AddRange(new object[] {
                        "Single Flow",
                        "2SI",
                        "Square Division",
                        "Unknown"});
            this.cBoxPriCompositeDisposition.Location = new System.Drawing.Point(140, 160);
            this.cBoxPriCompositeDisposition.Name = "cBoxPriCompositeDisposition";
            this.cBoxPriCompositeDisposition.Size = new System.Drawing.Size(150, 21);
            this.cBoxPriCompositeDisposition.TabIndex = 19;
            this.cBoxPriCompositeDisposition.SelectedValueChanged += new System.EventHandler(this.cBoxPriCompositeDisposition_SelectedValueChanged);
            // 
            // checkedListBoxPriVidPacketFiltering
            // 
            this.checkedListBoxPriVidPacketFiltering.CheckOnClick = true;
            this.checkedListBoxPriVidPacketFiltering.FormattingEnabled = true;
            this.checkedListBoxPriVidPacketFiltering.Items.AddRange(new object[] {
                        "Source IP",
                        "Source UDP Port",
                        "Destination IP",
                        "Destination UDP Port",
                        "Destination MAC",
                        "VLAN"});
            this.checkedListBoxPriVidPacketFiltering.Location = new System.Drawing.Point(8, 18);
            this.checkedListBoxPriVidPacketFiltering.Name = "checkedListBoxPriVidPacketFiltering";
            this.checkedListBoxPriVidPacketFiltering.Size = new System.Drawing.Size(230, 124);
            this.checkedListBoxPriVidPacketFiltering.TabIndex = 0;
            this.checkedListBoxPriVidPacketFiltering.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxPriVidPacketFiltering_SelectedIndexChanged);
            // 
            // tabPageSecInt
            // 
            this.tabPageSecInt.Controls.Add(this.label181);
            this.tabPageSecInt.Controls.Add(this.txtBoxSecVidFlowName);
            this.tabPageSecInt.Controls.Add(this.label182);
            this.tabPageSecInt.Controls.Add(this.txtBoxSecVidSrcIP);
            this.tabPageSecInt.Controls.Add(this.label183);
            this.tabPageSecInt.Controls.Add(this.txtBoxSecVidDstIP);
            this.tabPageSecInt.Controls.Add(this.label185);
            this.tabPageSecInt.Controls.Add(this.txtBoxSecVidSrcPort);
            this.tabPageSecInt.Controls.Add(this.label186);
            this.tabPageSecInt.Controls.Add(this.txtBoxSecVidDstPort);
            this.tabPageSecInt.Controls.Add(this.label187);
            this.tabPageSecInt.Controls.Add(this.txtBoxSecVidDstMAC);
            this.tabPageSecInt.Controls.Add(this.checkBoxSecVidFlowStatus);
            this.tabPageSecInt.Controls.Add(this.labelSecTxRxPacketCount);
            this.tabPageSecInt.Controls.Add(this.labelSecPacketCount);
            this.tabPageSecInt.Controls.Add(this.groupBoxSecVidStatus);
            this.tabPageSecInt.Controls.Add(this.groupBoxSecVidPacketFiltering);
            this.tabPageSecInt.Location = new System.Drawing.Point(4, 22);
            this.tabPageSecInt.Name = "tabPageSecInt";
            this.tabPageSecInt.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageSecInt.Size = new System.Drawing.Size(554, 526);
            this.tabPageSecInt.Text = "Secondary";
            this.tabPageSecInt.UseVisualStyleBackColor = true;
            // 
            // label181
            // 
            this.label181.AutoSize = true;
            this.label181.Location = new System.Drawing.Point(10, 15);
            this.label181.Name = "label181";
            this.label181.TabIndex = 0;
            this.label181.Text = "Flow name:";
            // 
            // txtBoxSecVidFlowName
            // 
            this.txtBoxSecVidFlowName.Location = new System.Drawing.Point(120, 12);
            this.txtBoxSecVidFlowName.Name = "txtBoxSecVidFlowName";
            this.txtBoxSecVidFlowName.Size = new System.Drawing.Size(170, 20);
            this.txtBoxSecVidFlowName.TabIndex = 1;
            this.txtBoxSecVidFlowName.TextChanged += new System.EventHandler(this.txtBoxSecVidFlowName_TextChanged);
            // 
            // label182
            // 
            this.label182.AutoSize = true;
            this.label182.Location = new System.Drawing.Point(10, 43);
            this.label182.Name = "label182";
            this.label182.TabIndex = 2;
            this.label182.Text = "Source IP:";
            // 
            // txtBoxSecVidSrcIP
            // 
            this.txtBoxSecVidSrcIP.Location = new System.Drawing.Point(120, 40);
            this.txtBoxSecVidSrcIP.Name = "txtBoxSecVidSrcIP";
            this.txtBoxSecVidSrcIP.Size = new System.Drawing.Size(170, 20);
            this.txtBoxSecVidSrcIP.TabIndex = 3;
            this.txtBoxSecVidSrcIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IpTextBox_KeyPress);
            this.txtBoxSecVidSrcIP.TextChanged += new System.EventHandler(this.txtBoxSecVidSrcIP_TextChanged);
            // 
            // label183
            // 
            this.label183.AutoSize = true;
            this.label183.Location = new System.Drawing.Point(10, 71);
            this.label183.Name = "label183";
            this.label183.TabIndex = 4;
            this.label183.Text = "Destination IP:";
            // 
            // txtBoxSecVidDstIP
            // 
            this.txtBoxSecVidDstIP.Location = new System.Drawing.Point(120, 68);
            this.txtBoxSecVidDstIP.Name = "txtBoxSecVidDstIP";
            this.txtBoxSecVidDstIP.Size = new System.Drawing.Size(170, 20);
            this.txtBoxSecVidDstIP.TabIndex = 5;
            this.txtBoxSecVidDstIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IpTextBox_KeyPress);
            this.txtBoxSecVidDstIP.TextChanged += new System.EventHandler(this.txtBoxSecVidDstIP_TextChanged);
            // 
            // label185
            // 
            this.label185.AutoSize = true;
            this.label185.Location = new System.Drawing.Point(10, 99);
            this.label185.Name = "label185";
            this.label185.TabIndex = 6;
            this.label185.Text = "Source port:";
            // 
            // txtBoxSecVidSrcPort
            // 
            this.txtBoxSecVidSrcPort.Location = new System.Drawing.Point(120, 96);
            this.txtBoxSecVidSrcPort.Name = "txtBoxSecVidSrcPort";
            this.txtBoxSecVidSrcPort.Size = new System.Drawing.Size(80, 20);
            this.txtBoxSecVidSrcPort.TabIndex = 7;
            this.txtBoxSecVidSrcPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumbersTextBox_KeyPress);
            this.txtBoxSecVidSrcPort.TextChanged += new System.EventHandler(this.txtBoxSecVidSrcPort_TextChanged);
            // 
            // label186
            // 
            this.label186.AutoSize = true;
            this.label186.Location = new System.Drawing.Point(10, 127);
            this.label186.Name = "label186";
            this.label186.TabIndex = 8;
            this.label186.Text = "Destination port:";
            // 
            // txtBoxSecVidDstPort
            // 
            this.txtBoxSecVidDstPort.Location = new System.Drawing.Point(120, 124);
            this.txtBoxSecVidDstPort.Name = "txtBoxSecVidDstPort";
            this.txtBoxSecVidDstPort.Size = new System.Drawing.Size(80, 20);
            this.txtBoxSecVidDstPort.TabIndex = 9;
            this.txtBoxSecVidDstPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumbersTextBox_KeyPress);
            this.txtBoxSecVidDstPort.TextChanged += new System.EventHandler(this.txtBoxSecVidDstPort_TextChanged);
            // 
            // label187
            // 
            this.label187.AutoSize = true;
            this.label187.Location = new System.Drawing.Point(10, 155);
            this.label187.Name = "label187";
            this.label187.TabIndex = 10;
            this.label187.Text = "Destination MAC:";
            // 
            // txtBoxSecVidDstMAC
            // 
            this.txtBoxSecVidDstMAC.Location = new System.Drawing.Point(120, 152);
            this.txtBoxSecVidDstMAC.Name = "txtBoxSecVidDstMAC";
            this.txtBoxSecVidDstMAC.ReadOnly = true;
            this.txtBoxSecVidDstMAC.Size = new System.Drawing.Size(170, 20);
            this.txtBoxSecVidDstMAC.TabIndex = 11;
            // 
            // checkBoxSecVidFlowStatus
            // 
            this.checkBoxSecVidFlowStatus.AutoSize = true;
            this.checkBoxSecVidFlowStatus.Location = new System.Drawing.Point(300, 14);
            this.checkBoxSecVidFlowStatus.Name = "checkBoxSecVidFlowStatus";
            this.checkBoxSecVidFlowStatus.TabIndex = 12;
            this.checkBoxSecVidFlowStatus.Text = "Flow enabled";
            this.checkBoxSecVidFlowStatus.UseVisualStyleBackColor = true;
            this.checkBoxSecVidFlowStatus.CheckedChanged += new System.EventHandler(this.checkBoxSecVidFlowStatus_CheckedChanged);
            // 
            // labelSecTxRxPacketCount
            // 
            this.labelSecTxRxPacketCount.AutoSize = true;
            this.labelSecTxRxPacketCount.Location = new System.Drawing.Point(10, 183);
            this.labelSecTxRxPacketCount.Name = "labelSecTxRxPacketCount";
            this.labelSecTxRxPacketCount.TabIndex = 13;
            this.labelSecTxRxPacketCount.Text = "Rx Packet Count:";
            // 
            // labelSecPacketCount
            // 
            this.labelSecPacketCount.AutoSize = true;
            this.labelSecPacketCount.Location = new System.Drawing.Point(120, 183);
            this.labelSecPacketCount.Name = "labelSecPacketCount";
            this.labelSecPacketCount.TabIndex = 14;
            this.labelSecPacketCount.Text = "-";
            // 
            // groupBoxSecVidStatus
            // 
            this.groupBoxSecVidStatus.Controls.Add(this.label188);
            this.groupBoxSecVidStatus.Controls.Add(this.labelSecVidBitRate);
            this.groupBoxSecVidStatus.Controls.Add(this.label189);
            this.groupBoxSecVidStatus.Controls.Add(this.cBoxSecVidScanMode);
            this.groupBoxSecVidStatus.Controls.Add(this.label190);
            this.groupBoxSecVidStatus.Controls.Add(this.cBoxSecVidVideoFormat);
            this.groupBoxSecVidStatus.Controls.Add(this.label191);
            this.groupBoxSecVidStatus.Controls.Add(this.cBoxSecVidFrameRate);
            this.groupBoxSecVidStatus.Controls.Add(this.label192);
            this.groupBoxSecVidStatus.Controls.Add(this.cBoxSecVidSamplingFormat);
            this.groupBoxSecVidStatus.Controls.Add(this.label193);
            this.groupBoxSecVidStatus.Controls.Add(this.cBoxSecVidBitDepth);
            this.groupBoxSecVidStatus.Controls.Add(this.label118);
            this.groupBoxSecVidStatus.Controls.Add(this.cBoxSecVidColorimetry);
            this.groupBoxSecVidStatus.Controls.Add(this.label124);
            this.groupBoxSecVidStatus.Controls.Add(this.cBoxSecVidDynamicRange);
            this.groupBoxSecVidStatus.Controls.Add(this.label20);
            this.groupBoxSecVidStatus.Controls.Add(this.cBoxSecVidICtCp);
            this.groupBoxSecVidStatus.Controls.Add(this.labelSecVidCompositeDisposition);
            this.groupBoxSecVidStatus.Controls.Add(this.cBoxSecCompositeDisposition);
            this.groupBoxSecVidStatus.Location = new System.Drawing.Point(6, 210);
            this.groupBoxSecVidStatus.Name = "groupBoxSecVidStatus";
            this.groupBoxSecVidStatus.Size = new System.Drawing.Size(540, 190);
            this.groupBoxSecVidStatus.TabIndex = 15;
            this.groupBoxSecVidStatus.Text = "SDI Status";
            // 
            // label188
            // 
            this.label188.AutoSize = true;
            this.label188.Location = new System.Drawing.Point(10, 27);
            this.label188.Name = "label188";
            this.label188.TabIndex = 0;
            this.label188.Text = "Bit rate:";
            // 
            // labelSecVidBitRate
            // 
            this.labelSecVidBitRate.AutoSize = true;
            this.labelSecVidBitRate.Location = new System.Drawing.Point(110, 24);
            this.labelSecVidBitRate.Name = "labelSecVidBitRate";
            this.labelSecVidBitRate.TabIndex = 1;
            this.labelSecVidBitRate.Text = "-";
            // 
            // label189
            // 
            this.label189.AutoSize = true;
            this.label189.Location = new System.Drawing.Point(10, 51);
            this.label189.Name = "label189";
            this.label189.TabIndex = 2;
            this.label189.Text = "Scan mode:";
            // 
            // cBoxSecVidScanMode
            // 
            this.cBoxSecVidScanMode.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxSecVidScanMode.FormattingEnabled = true;
            this.cBoxSecVidScanMode.Items.AddRange(new object[] {
                        "Interlaced",
                        "Progressive"});
            this.cBoxSecVidScanMode.Location = new System.Drawing.Point(110, 48);
            this.cBoxSecVidScanMode.Name = "cBoxSecVidScanMode";
            this.cBoxSecVidScanMode.Size = new System.Drawing.Size(150, 21);
            this.cBoxSecVidScanMode.TabIndex = 3;
            this.cBoxSecVidScanMode.SelectedValueChanged += new System.EventHandler(this.cBoxSecVidScanMode_SelectedValueChanged);
            // 
            // label190
            // 
            this.label190.AutoSize = true;
            this.label190.Location = new System.Drawing.Point(10, 79);
            this.label190.Name = "label190";
            this.label190.TabIndex = 4;
            this.label190.Text = "Video format:";
            // 
            // cBoxSecVidVideoFormat
            // 
            this.cBoxSecVidVideoFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxSecVidVideoFormat.FormattingEnabled = true;
            this.cBoxSecVidVideoFormat.Items.AddRange(new object[] {
                        "720x486 (NTSC)",
                        "720x576 (PAL)",
                        "1280x720 (ST 296)",
                        "1920x1080 (ST 274)",
                        "1920x1080 (SMPTE 295)",
                        "2048x1080 (SMPTE 2048-2)",
                        "3840x2160",
                        "4096x2160",
                        "Unknown",
                        "reserved"});
            this.cBoxSecVidVideoFormat.Location = new System.Drawing.Point(110, 76);
            this.cBoxSecVidVideoFormat.Name = "cBoxSecVidVideoFormat";
            this.cBoxSecVidVideoFormat.Size = new System.Drawing.Size(150, 21);
            this.cBoxSecVidVideoFormat.TabIndex = 5;
            this.cBoxSecVidVideoFormat.SelectedValueChanged += new System.EventHandler(this.cBoxSecVidVideoFormat_SelectedValueChanged);
            // 
            // label191
            // 
            this.label191.AutoSize = true;
            this.label191.Location = new System.Drawing.Point(10, 107);
            this.label191.Name = "label191";
            this.label191.TabIndex = 6;
            this.label191.Text = "Frame rate:";
            // 
            // cBoxSecVidFrameRate
            // 
            this.cBoxSecVidFrameRate.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxSecVidFrameRate.FormattingEnabled = true;
            this.cBoxSecVidFrameRate.Items.AddRange(new object[] {
                        "23.98",
                        "24",
                        "25",
                        "29.97",
                        "30",
                        "47.95",
                        "48",
                        "50",
                        "59.94",
                        "60",
                        "Unknown",
                        "undefined",
                        "reserved"});
            this.cBoxSecVidFrameRate.Location = new System.Drawing.Point(110, 104);
            this.cBoxSecVidFrameRate.Name = "cBoxSecVidFrameRate";
            this.cBoxSecVidFrameRate.Size = new System.Drawing.Size(150, 21);
            this.cBoxSecVidFrameRate.TabIndex = 7;
            this.cBoxSecVidFrameRate.SelectedValueChanged += new System.EventHandler(this.cBoxSecVidFrameRate_SelectedValueChanged);
            // 
            // label192
            // 
            this.label192.AutoSize = true;
            this.label192.Location = new System.Drawing.Point(10, 135);
            this.label192.Name = "label192";
            this.label192.TabIndex = 8;
            this.label192.Text = "Sampling format:";
            // 
            // cBoxSecVidSamplingFormat
            // 
            this.cBoxSecVidSamplingFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxSecVidSamplingFormat.FormattingEnabled = true;
            this.cBoxSecVidSamplingFormat.Items.AddRange(new object[] {
                        "422 YCbCr",
                        "444 YCbCr",
                        "RGB",
                        "Unsupported"});
            this.cBoxSecVidSamplingFormat.Location = new System.Drawing.Point(110, 132);
            this.cBoxSecVidSamplingFormat.Name = "cBoxSecVidSamplingFormat";
            this.cBoxSecVidSamplingFormat.Size = new System.Drawing.Size(150, 21);
            this.cBoxSecVidSamplingFormat.TabIndex = 9;
            this.cBoxSecVidSamplingFormat.SelectedValueChanged += new System.EventHandler(this.cBoxSecVidSamplingFormat_SelectedValueChanged);
            // 
            // label193
            // 
            this.label193.AutoSize = true;
            this.label193.Location = new System.Drawing.Point(280, 51);
            this.label193.Name = "label193";
            this.label193.TabIndex = 10;
            this.label193.Text = "Bit depth:";
            // 
            // cBoxSecVidBitDepth
            // 
            this.cBoxSecVidBitDepth.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxSecVidBitDepth.FormattingEnabled = true;
            this.cBoxSecVidBitDepth.Items.AddRange(new object[] {
                        "8 bits",
                        "10 bits",
                        "12 bits",
                        "Unknown"});
            this.cBoxSecVidBitDepth.Location = new System.Drawing.Point(390, 48);
            this.cBoxSecVidBitDepth.Name = "cBoxSecVidBitDepth";
            this.cBoxSecVidBitDepth.Size = new System.Drawing.Size(140, 21);
            this.cBoxSecVidBitDepth.TabIndex = 11;
            this.cBoxSecVidBitDepth.SelectedValueChanged += new System.EventHandler(this.cBoxSecVidBitDepth_SelectedValueChanged);
            // 
            // label118
            // 
            this.label118.AutoSize = true;
            this.label118.Location = new System.Drawing.Point(280, 79);
            this.label118.Name = "label118";
            this.label118.TabIndex = 12;
            this.label118.Text = "Colorimetry:";
            // 
            // cBoxSecVidColorimetry
            // 
            this.cBoxSecVidColorimetry.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxSecVidColorimetry.FormattingEnabled = true;
            this.cBoxSecVidColorimetry.Items.AddRange(new object[] {
                        "BT709",
                        "BT2020",
                        "BT2100",
                        "Unknown"});
            this.cBoxSecVidColorimetry.Location = new System.Drawing.Point(390, 76);
            this.cBoxSecVidColorimetry.Name = "cBoxSecVidColorimetry";
            this.cBoxSecVidColorimetry.Size = new System.Drawing.Size(140, 21);
            this.cBoxSecVidColorimetry.TabIndex = 13;
            this.cBoxSecVidColorimetry.SelectedValueChanged += new System.EventHandler(this.cBoxSecVidColorimetry_SelectedValueChanged);
            // 
            // label124
            // 
            this.label124.AutoSize = true;
            this.label124.Location = new System.Drawing.Point(280, 107);
            this.label124.Name = "label124";
            this.label124.TabIndex = 14;
            this.label124.Text = "Dynamic range:";
            // 
            // cBoxSecVidDynamicRange
            // 
            this.cBoxSecVidDynamicRange.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxSecVidDynamicRange.FormattingEnabled = true;
            this.cBoxSecVidDynamicRange.Items.AddRange(new object[] {
                        "SDR",
                        "HLG",
                        "PQ",
                        "Unknown"});
            this.cBoxSecVidDynamicRange.Location = new System.Drawing.Point(390, 104);
            this.cBoxSecVidDynamicRange.Name = "cBoxSecVidDynamicRange";
            this.cBoxSecVidDynamicRange.Size = new System.Drawing.Size(140, 21);
            this.cBoxSecVidDynamicRange.TabIndex = 15;
            this.cBoxSecVidDynamicRange.SelectedValueChanged += new System.EventHandler(this.cBoxSecVidDynamicRange_SelectedValueChanged);
            // 
            // label20
            // 
            this.label20.AutoSize = true;
            this.label20.Location = new System.Drawing.Point(280, 135);
            this.label20.Name = "label20";
            this.label20.TabIndex = 16;
            this.label20.Text = "ICtCp:";
            // 
            // cBoxSecVidICtCp
            // 
            this.cBoxSecVidICtCp.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxSecVidICtCp.FormattingEnabled = true;
            this.cBoxSecVidICtCp.Items.AddRange(new object[] {
                        "Inactive",
                        "Active",
                        "Unknown"});
            this.cBoxSecVidICtCp.Location = new System.Drawing.Point(390, 132);
            this.cBoxSecVidICtCp.Name = "cBoxSecVidICtCp";
            this.cBoxSecVidICtCp.Size = new System.Drawing.Size(140, 21);
            this.cBoxSecVidICtCp.TabIndex = 17;
            this.cBoxSecVidICtCp.SelectedValueChanged += new System.EventHandler(this.cBoxSecVidICtCp_SelectedValueChanged);
            // 
            // labelSecVidCompositeDisposition
            // 
            this.labelSecVidCompositeDisposition.AutoSize = true;
            this.labelSecVidCompositeDisposition.Location = new System.Drawing.Point(10, 163);
            this.labelSecVidCompositeDisposition.Name = "labelSecVidCompositeDisposition";
            this.labelSecVidCompositeDisposition.TabIndex = 18;
            this.labelSecVidCompositeDisposition.Text = "Composite disposition:";
            // 
            // cBoxSecCompositeDisposition
            // 
            this.cBoxSecCompositeDisposition.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.cBoxSecCompositeDisposition.FormattingEnabled = true;
            this.cBoxSecCompositeDisposition.Items.AddRange(new object[] {
                        "Single Flow",
                        "2SI",
                        "Square Division",
                        "Unknown"});
            this.cBoxSecCompositeDisposition.Location = new System.Drawing.Point(140, 160);
            this.cBoxSecCompositeDisposition.Name = "cBoxSecCompositeDisposition";
            this.cBoxSecCompositeDisposition.Size = new System.Drawing.Size(150, 21);
            this.cBoxSecCompositeDisposition.TabIndex = 19;
            this.cBoxSecCompositeDisposition.SelectedValueChanged += new System.EventHandler(this.cBoxSecCompositeDisposition_SelectedValueChanged);
            // 
            // checkedListBoxSecVidPacketFiltering
            // 
            this.checkedListBoxSecVidPacketFiltering.CheckOnClick = true;
            this.checkedListBoxSecVidPacketFiltering.FormattingEnabled = true;
            this.checkedListBoxSecVidPacketFiltering.Items.AddRange(new object[] {
                        "Source IP",
                        "Source UDP Port",
                        "Destination IP",
                        "Destination UDP Port",
                        "Destination MAC",
                        "VLAN"});
            this.checkedListBoxSecVidPacketFiltering.Location = new System.Drawing.Point(8, 18);
            this.checkedListBoxSecVidPacketFiltering.Name = "checkedListBoxSecVidPacketFiltering";
            this.checkedListBoxSecVidPacketFiltering.Size = new System.Drawing.Size(230, 124);
            this.checkedListBoxSecVidPacketFiltering.TabIndex = 0;
            this.checkedListBoxSecVidPacketFiltering.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxSecVidPacketFiltering_SelectedIndexChanged);
            // 
            // groupBox36
            // 
            this.groupBox36.Controls.Add(this.bitRateFractional);
            this.groupBox36.Controls.Add(this.bitRateInteger);
            this.groupBox36.Controls.Add(this.bitRateAuto);
            this.groupBox36.Controls.Add(this.pictureBoxVidWarning);
            this.groupBox36.Location = new System.Drawing.Point(576, 18);
            this.groupBox36.Name = "groupBox36";
            this.groupBox36.Size = new System.Drawing.Size(436, 64);
            this.groupBox36.TabIndex = 1;
            this.groupBox36.Text = "Bit rate";
            // 
            // bitRateFractional
            // 
            this.bitRateFractional.AutoSize = true;
            this.bitRateFractional.Location = new System.Drawing.Point(10, 26);
            this.bitRateFractional.Name = "bitRateFractional";
            this.bitRateFractional.TabIndex = 0;
            this.bitRateFractional.Text = "Fractional";
            this.bitRateFractional.UseVisualStyleBackColor = true;
            this.bitRateFractional.CheckedChanged += new System.EventHandler(this.BitRate_CheckedChanged);
            // 
            // bitRateInteger
            // 
            this.bitRateInteger.AutoSize = true;
            this.bitRateInteger.Location = new System.Drawing.Point(130, 26);
            this.bitRateInteger.Name = "bitRateInteger";
            this.bitRateInteger.TabIndex = 1;
            this.bitRateInteger.Text = "Integer";
            this.bitRateInteger.UseVisualStyleBackColor = true;
            this.bitRateInteger.CheckedChanged += new System.EventHandler(this.BitRate_CheckedChanged);
            // 
            // bitRateAuto
            // 
            this.bitRateAuto.AutoSize = true;
            this.bitRateAuto.Location = new System.Drawing.Point(250, 26);
            this.bitRateAuto.Name = "bitRateAuto";
            this.bitRateAuto.TabIndex = 2;
            this.bitRateAuto.Text = "Auto";
            this.bitRateAuto.UseVisualStyleBackColor = true;
            this.bitRateAuto.CheckedChanged += new System.EventHandler(this.BitRate_CheckedChanged);
            // 
            // pictureBoxVidWarning
            // 
            this.pictureBoxVidWarning.Location = new System.Drawing.Point(390, 18);
            this.pictureBoxVidWarning.Name = "pictureBoxVidWarning";
            this.pictureBoxVidWarning.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxVidWarning.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxVidWarning.TabIndex = 3;
            this.pictureBoxVidWarning.TabStop = false;
            this.pictureBoxVidWarning.Visible = false;
            // 
            // groupBoxPriVidSDIParams
            // 
            this.groupBoxPriVidSDIParams.Controls.Add(this.rBtnPriSdiFreeze);
            this.groupBoxPriVidSDIParams.Controls.Add(this.rBtnPriSdiBlack);
            this.groupBoxPriVidSDIParams.Controls.Add(this.rBtnPriSdiBlue);
            this.groupBoxPriVidSDIParams.Controls.Add(this.rBtnPriSdiNoSignal);
            this.groupBoxPriVidSDIParams.Controls.Add(this.rBtnPriSdiColourBar);
            this.groupBoxPriVidSDIParams.Location = new System.Drawing.Point(576, 88);
            this.groupBoxPriVidSDIParams.Name = "groupBoxPriVidSDIParams";
            this.groupBoxPriVidSDIParams.Size = new System.Drawing.Size(436, 76);
            this.groupBoxPriVidSDIParams.TabIndex = 2;
            this.groupBoxPriVidSDIParams.Text = "On loss of SDI input";
            // 
            // rBtnPriSdiFreeze
            // 
            this.rBtnPriSdiFreeze.AutoSize = true;
            this.rBtnPriSdiFreeze.Location = new System.Drawing.Point(10, 22);
            this.rBtnPriSdiFreeze.Name = "rBtnPriSdiFreeze";
            this.rBtnPriSdiFreeze.TabIndex = 0;
            this.rBtnPriSdiFreeze.Text = "Freeze";
            this.rBtnPriSdiFreeze.UseVisualStyleBackColor = true;
            this.rBtnPriSdiFreeze.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rBtnLossOfSdiInput_MouseClick);
            // 
            // rBtnPriSdiBlack
            // 
            this.rBtnPriSdiBlack.AutoSize = true;
            this.rBtnPriSdiBlack.Location = new System.Drawing.Point(140, 22);
            this.rBtnPriSdiBlack.Name = "rBtnPriSdiBlack";
            this.rBtnPriSdiBlack.TabIndex = 1;
            this.rBtnPriSdiBlack.Text = "Black";
            this.rBtnPriSdiBlack.UseVisualStyleBackColor = true;
            this.rBtnPriSdiBlack.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rBtnLossOfSdiInput_MouseClick);
            // 
            // rBtnPriSdiBlue
            // 
            this.rBtnPriSdiBlue.AutoSize = true;
            this.rBtnPriSdiBlue.Location = new System.Drawing.Point(270, 22);
            this.rBtnPriSdiBlue.Name = "rBtnPriSdiBlue";
            this.rBtnPriSdiBlue.TabIndex = 2;
            this.rBtnPriSdiBlue.Text = "Blue";
            this.rBtnPriSdiBlue.UseVisualStyleBackColor = true;
            this.rBtnPriSdiBlue.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rBtnLossOfSdiInput_MouseClick);
            // 
            // rBtnPriSdiNoSignal
            // 
            this.rBtnPriSdiNoSignal.AutoSize = true;
            this.rBtnPriSdiNoSignal.Location = new System.Drawing.Point(10, 48);
            this.rBtnPriSdiNoSignal.Name = "rBtnPriSdiNoSignal";
            this.rBtnPriSdiNoSignal.TabIndex = 3;
            this.rBtnPriSdiNoSignal.Text = "No signal";
            this.rBtnPriSdiNoSignal.UseVisualStyleBackColor = true;
            this.rBtnPriSdiNoSignal.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rBtnLossOfSdiInput_MouseClick);
            // 
            // rBtnPriSdiColourBar
            // 
            this.rBtnPriSdiColourBar.AutoSize = true;
            this.rBtnPriSdiColourBar.Location = new System.Drawing.Point(140, 48);
            this.rBtnPriSdiColourBar.Name = "rBtnPriSdiColourBar";
            this.rBtnPriSdiColourBar.TabIndex = 4;
            this.rBtnPriSdiColourBar.Text = "Colour bars";
            this.rBtnPriSdiColourBar.UseVisualStyleBackColor = true;
            this.rBtnPriSdiColourBar.MouseClick += new System.Windows.Forms.MouseEventHandler(this.rBtnLossOfSdiInput_MouseClick);
            // 
            // groupBox22
            // 
            this.groupBox22.Controls.Add(this.rBtnOffsetMicroS);
            this.groupBox22.Controls.Add(this.txtBoxOffsetMicroS);
            this.groupBox22.Controls.Add(this.labelOffsetuSMax);
            this.groupBox22.Controls.Add(this.rBtnOffsetLines);
            this.groupBox22.Controls.Add(this.txtBoxOffsetLines);
            this.groupBox22.Controls.Add(this.labelOffsetLinesMax);
            this.groupBox22.Controls.Add(this.label13);
            this.groupBox22.Controls.Add(this.txtBoxOffsetPixels);
            this.groupBox22.Controls.Add(this.labelOffsetPixelsMax);
            this.groupBox22.Controls.Add(this.checkBoxFrameBuffer);
            this.groupBox22.Location = new System.Drawing.Point(576, 170);
            this.groupBox22.Name = "groupBox22";
            this.groupBox22.Size = new System.Drawing.Size(436, 140);
            this.groupBox22.TabIndex = 3;
            this.groupBox22.Text = "Output offset";
            // 
            // rBtnOffsetMicroS
            // 
            this.rBtnOffsetMicroS.AutoSize = true;
            this.rBtnOffsetMicroS.Location = new System.Drawing.Point(10, 22);
            this.rBtnOffsetMicroS.Name = "rBtnOffsetMicroS";
            this.rBtnOffsetMicroS.TabIndex = 0;
            this.rBtnOffsetMicroS.Text = "Time (µs):";
            this.rBtnOffsetMicroS.UseVisualStyleBackColor = true;
            this.rBtnOffsetMicroS.CheckedChanged += new System.EventHandler(this.rBtnOffsetMicroS_CheckedChanged);
            // 
            // txtBoxOffsetMicroS
            // 
            this.txtBoxOffsetMicroS.Location = new System.Drawing.Point(110, 21);
            this.txtBoxOffsetMicroS.Name = "txtBoxOffsetMicroS";
            this.txtBoxOffsetMicroS.Size = new System.Drawing.Size(80, 20);
            this.txtBoxOffsetMicroS.TabIndex = 1;
            this.txtBoxOffsetMicroS.TextChanged += new System.EventHandler(this.txtBoxOffsetMicroS_TextChanged);
            // 
            // labelOffsetuSMax
            // 
            this.labelOffsetuSMax.AutoSize = true;
            this.labelOffsetuSMax.Location = new System.Drawing.Point(200, 24);
            this.labelOffsetuSMax.Name = "labelOffsetuSMax";
            this.labelOffsetuSMax.TabIndex = 2;
            this.labelOffsetuSMax.Text = "Range:";
            // 
            // rBtnOffsetLines
            // 
            this.rBtnOffsetLines.AutoSize = true;
            this.rBtnOffsetLines.Location = new System.Drawing.Point(10, 50);
            this.rBtnOffsetLines.Name = "rBtnOffsetLines";
            this.rBtnOffsetLines.TabIndex = 3;
            this.rBtnOffsetLines.Text = "Lines:";
            this.rBtnOffsetLines.UseVisualStyleBackColor = true;
            this.rBtnOffsetLines.CheckedChanged += new System.EventHandler(this.rBtnOffsetLines_CheckedChanged);
            // 
            // txtBoxOffsetLines
            // 
            this.txtBoxOffsetLines.Location = new System.Drawing.Point(110, 49);
            this.txtBoxOffsetLines.Name = "txtBoxOffsetLines";
            this.txtBoxOffsetLines.Size = new System.Drawing.Size(80, 20);
            this.txtBoxOffsetLines.TabIndex = 4;
            this.txtBoxOffsetLines.TextChanged += new System.EventHandler(this.txtBoxOffsetLines_TextChanged);
            // 
            // labelOffsetLinesMax
            // 
            this.labelOffsetLinesMax.AutoSize = true;
            this.labelOffsetLinesMax.Location = new System.Drawing.Point(200, 52);
            this.labelOffsetLinesMax.Name = "labelOffsetLinesMax";
            this.labelOffsetLinesMax.TabIndex = 5;
            this.labelOffsetLinesMax.Text = "Range:";
            // 
            // label13
            // 
            this.label13.AutoSize = true;
            this.label13.Location = new System.Drawing.Point(27, 80);
            this.label13.Name = "label13";
            this.label13.TabIndex = 6;
            this.label13.Text = "Pixels:";
            // 
            // txtBoxOffsetPixels
            // 
            this.txtBoxOffsetPixels.Location = new System.Drawing.Point(110, 77);
            this.txtBoxOffsetPixels.Name = "txtBoxOffsetPixels";
            this.txtBoxOffsetPixels.Size = new System.Drawing.Size(80, 20);
            this.txtBoxOffsetPixels.TabIndex = 7;
            this.txtBoxOffsetPixels.TextChanged += new System.EventHandler(this.txtBoxOffsetPixels_TextChanged);
            // 
            // labelOffsetPixelsMax
            // 
            this.labelOffsetPixelsMax.AutoSize = true;
            this.labelOffsetPixelsMax.Location = new System.Drawing.Point(200, 80);
            this.labelOffsetPixelsMax.Name = "labelOffsetPixelsMax";
            this.labelOffsetPixelsMax.TabIndex = 8;
            this.labelOffsetPixelsMax.Text = "Range:";
            // 
            // checkBoxFrameBuffer
            // 
            this.checkBoxFrameBuffer.AutoSize = true;
            this.checkBoxFrameBuffer.CheckAlign = System.Drawing.ContentAlignment.MiddleRight;
            this.checkBoxFrameBuffer.Location = new System.Drawing.Point(10, 108);
            this.checkBoxFrameBuffer.Name = "checkBoxFrameBuffer";
            this.checkBoxFrameBuffer.TabIndex = 9;
            this.checkBoxFrameBuffer.Text = "Frame Buffer: ";
            this.checkBoxFrameBuffer.UseVisualStyleBackColor = true;
            this.checkBoxFrameBuffer.CheckedChanged += new System.EventHandler(this.checkBoxFrameBuffer_CheckedChanged);
            // 
            // groupBoxJPEGXS
            // 
            this.groupBoxJPEGXS.Controls.Add(this.rBtnJpegXsRaw);
            this.groupBoxJPEGXS.Controls.Add(this.rBtnJpegXsActive);
            this.groupBoxJPEGXS.Controls.Add(this.checkBoxSDPoverwrite);
            this.groupBoxJPEGXS.Controls.Add(this.groupBoxJPEGXSEncap);
            this.groupBoxJPEGXS.Location = new System.Drawing.Point(576, 316);
            this.groupBoxJPEGXS.Name = "groupBoxJPEGXS";
            this.groupBoxJPEGXS.Size = new System.Drawing.Size(436, 190);
            this.groupBoxJPEGXS.TabIndex = 4;
            this.groupBoxJPEGXS.Text = "JPEG XS";
            this.groupBoxJPEGXS.Visible = false;
            // 
            // rBtnJpegXsRaw
            // 
            this.rBtnJpegXsRaw.AutoSize = true;
            this.rBtnJpegXsRaw.Location = new System.Drawing.Point(10, 22);
            this.rBtnJpegXsRaw.Name = "rBtnJpegXsRaw";
            this.rBtnJpegXsRaw.TabIndex = 0;
            this.rBtnJpegXsRaw.Text = "Raw";
            this.rBtnJpegXsRaw.UseVisualStyleBackColor = true;
            this.rBtnJpegXsRaw.CheckedChanged += new System.EventHandler(this.rBtnJpegXsRaw_CheckedChanged);
            // 
            // rBtnJpegXsActive
            // 
            this.rBtnJpegXsActive.AutoSize = true;
            this.rBtnJpegXsActive.Location = new System.Drawing.Point(120, 22);
            this.rBtnJpegXsActive.Name = "rBtnJpegXsActive";
            this.rBtnJpegXsActive.TabIndex = 1;
            this.rBtnJpegXsActive.Text = "JPEG XS";
            this.rBtnJpegXsActive.UseVisualStyleBackColor = true;
            this.rBtnJpegXsActive.CheckedChanged += new System.EventHandler(this.rBtnJpegXsActive_CheckedChanged);
            // 
            // checkBoxSDPoverwrite
            // 
            this.checkBoxSDPoverwrite.AutoSize = true;
            this.checkBoxSDPoverwrite.Location = new System.Drawing.Point(250, 22);
            this.checkBoxSDPoverwrite.Name = "checkBoxSDPoverwrite";
            this.checkBoxSDPoverwrite.TabIndex = 2;
            this.checkBoxSDPoverwrite.Text = "Overwrite SDP";
            this.checkBoxSDPoverwrite.UseVisualStyleBackColor = true;
            this.checkBoxSDPoverwrite.CheckedChanged += new System.EventHandler(this.checkBoxSDPoverwrite_CheckedChanged);
            // 
            // groupBoxJPEGXSEncap
            // 
            this.groupBoxJPEGXSEncap.Controls.Add(this.label194);
            this.groupBoxJPEGXSEncap.Controls.Add(this.textBoxRequestedBitRate);
            this.groupBoxJPEGXSEncap.Controls.Add(this.pictureBoxJpegxsError);
            this.groupBoxJPEGXSEncap.Controls.Add(this.label195);
            this.groupBoxJPEGXSEncap.Controls.Add(this.labelAppliedBitRate);
            this.groupBoxJPEGXSEncap.Controls.Add(this.label196);
            this.groupBoxJPEGXSEncap.Controls.Add(this.labelBitrateMin);
            this.groupBoxJPEGXSEncap.Controls.Add(this.label197);
            this.groupBoxJPEGXSEncap.Controls.Add(this.labelBitrateMax);
            this.groupBoxJPEGXSEncap.Location = new System.Drawing.Point(10, 48);
            this.groupBoxJPEGXSEncap.Name = "groupBoxJPEGXSEncap";
            this.groupBoxJPEGXSEncap.Size = new System.Drawing.Size(416, 132);
            this.groupBoxJPEGXSEncap.TabIndex = 3;
            this.groupBoxJPEGXSEncap.Text = "Encapsulation";
            // 
            // label194
            // 
            this.label194.AutoSize = true;
            this.label194.Location = new System.Drawing.Point(10, 25);
            this.label194.Name = "label194";
            this.label194.TabIndex = 0;
            this.label194.Text = "Requested bit rate:";
            // 
            // textBoxRequestedBitRate
            // 
            this.textBoxRequestedBitRate.Location = new System.Drawing.Point(130, 22);
            this.textBoxRequestedBitRate.Name = "textBoxRequestedBitRate";
            this.textBoxRequestedBitRate.Size = new System.Drawing.Size(100, 20);
            this.textBoxRequestedBitRate.TabIndex = 1;
            this.textBoxRequestedBitRate.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.textBoxRequestedBitRate_KeyPress);
            this.textBoxRequestedBitRate.TextChanged += new System.EventHandler(this.textBoxRequestedBitRate_TextChanged);
            // 
            // pictureBoxJpegxsError
            // 
            this.pictureBoxJpegxsError.Location = new System.Drawing.Point(240, 16);
            this.pictureBoxJpegxsError.Name = "pictureBoxJpegxsError";
            this.pictureBoxJpegxsError.Size = new System.Drawing.Size(32, 32);
            this.pictureBoxJpegxsError.SizeMode = System.Windows.Forms.PictureBoxSizeMode.Zoom;
            this.pictureBoxJpegxsError.TabIndex = 2;
            this.pictureBoxJpegxsError.TabStop = false;
            this.pictureBoxJpegxsError.Visible = false;
            // 
            // label195
            // 
            this.label195.AutoSize = true;
            this.label195.Location = new System.Drawing.Point(10, 55);
            this.label195.Name = "label195";
            this.label195.TabIndex = 3;
            this.label195.Text = "Applied bit rate:";
            // 
            // labelAppliedBitRate
            // 
            this.labelAppliedBitRate.AutoSize = true;
            this.labelAppliedBitRate.Location = new System.Drawing.Point(130, 55);
            this.labelAppliedBitRate.Name = "labelAppliedBitRate";
            this.labelAppliedBitRate.TabIndex = 4;
            this.labelAppliedBitRate.Text = "-";
            // 
            // label196
            // 
            this.label196.AutoSize = true;
            this.label196.Location = new System.Drawing.Point(10, 80);
            this.label196.Name = "label196";
            this.label196.TabIndex = 5;
            this.label196.Text = "Minimum:";
            // 
            // labelBitrateMin
            // 
            this.labelBitrateMin.AutoSize = true;
            this.labelBitrateMin.Location = new System.Drawing.Point(130, 80);
            this.labelBitrateMin.Name = "labelBitrateMin";
            this.labelBitrateMin.TabIndex = 6;
            this.labelBitrateMin.Text = "-";
            // 
            // label197
            // 
            this.label197.AutoSize = true;
            this.label197.Location = new System.Drawing.Point(10, 105);
            this.label197.Name = "label197";
            this.label197.TabIndex = 7;
            this.label197.Text = "Maximum:";
            // 
            // labelBitrateMax
            // 
            this.labelBitrateMax.AutoSize = true;
            this.labelBitrateMax.Location = new System.Drawing.Point(130, 105);
            this.labelBitrateMax.Name = "labelBitrateMax";
            this.labelBitrateMax.TabIndex = 8;
            this.labelBitrateMax.Text = "-";
            // 
            // btnGetVidParams
            // 
            this.btnGetVidParams.Location = new System.Drawing.Point(6, 590);
            this.btnGetVidParams.Name = "btnGetVidParams";
            this.btnGetVidParams.Size = new System.Drawing.Size(100, 28);
            this.btnGetVidParams.TabIndex = 1;
            this.btnGetVidParams.Text = "Get";
            this.btnGetVidParams.UseVisualStyleBackColor = true;
            this.btnGetVidParams.Click += new System.EventHandler(this.btnGetVidParams_Click);
            // 
            // btnSetVidParams
            // 
            this.btnSetVidParams.Location = new System.Drawing.Point(112, 590);
            this.btnSetVidParams.Name = "btnSetVidParams";
            this.btnSetVidParams.Size = new System.Drawing.Size(100, 28);
            this.btnSetVidParams.TabIndex = 2;
            this.btnSetVidParams.Text = "Set";
            this.btnSetVidParams.UseVisualStyleBackColor = true;
            this.btnSetVidParams.Click += new System.EventHandler(this.btnSetVidParams_Click);
            // 
            // tabPageAudio
            // 
            this.tabPageAudio.Controls.Add(this.groupBoxAud);
            this.tabPageAudio.Controls.Add(this.btnGetAudParams);
            this.tabPageAudio.Controls.Add(this.btnSetAudParams);
            this.tabPageAudio.Location = new System.Drawing.Point(4, 22);
            this.tabPageAudio.Name = "tabPageAudio";
            this.tabPageAudio.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAudio.Size = new System.Drawing.Size(1040, 650);
            this.tabPageAudio.Text = "Audio";
            this.tabPageAudio.UseVisualStyleBackColor = true;
            // 
            // groupBoxAud
            // 
            this.groupBoxAud.Controls.Add(this.groupBox7876);
            this.groupBoxAud.Controls.Add(this.groupBox7);
            this.groupBoxAud.Location = new System.Drawing.Point(6, 6);
            this.groupBoxAud.Name = "groupBoxAud";
            this.groupBoxAud.Size = new System.Drawing.Size(1020, 570);
            this.groupBoxAud.TabIndex = 0;
            this.groupBoxAud.Text = "Channel 1 - Audio 1";
            // 
            // groupBox7876
            // 
            this.groupBox7876.Controls.Add(this.checkBoxPriAudFlowStatus);
            this.groupBox7876.Controls.Add(this.label40);
            this.groupBox7876.Controls.Add(this.txtBoxPriAudFlowName);
            this.groupBox7876.Controls.Add(this.label41);
            this.groupBox7876.Controls.Add(this.txtBoxPriAudSrcIP);
            this.groupBox7876.Controls.Add(this.txtBoxPriAudSrcPort);
            this.groupBox7876.Controls.Add(this.label42);
            this.groupBox7876.Controls.Add(this.txtBoxPriAudDstIP);
            this.groupBox7876.Controls.Add(this.txtBoxPriAudDstPort);
            this.groupBox7876.Controls.Add(this.label43);
            this.groupBox7876.Controls.Add(this.txtBoxPriAudDstMAC);
            this.groupBox7876.Controls.Add(this.groupBox2);
            this.groupBox7876.Controls.Add(this.groupBoxPriAudPacketFiltering);
            this.groupBox7876.Location = new System.Drawing.Point(10, 20);
            this.groupBox7876.Name = "groupBox7876";
            this.groupBox7876.Size = new System.Drawing.Size(495, 540);
            this.groupBox7876.TabIndex = 0;
            this.groupBox7876.Text = "Primary stream";
            // 
            // checkBoxPriAudFlowStatus
            // 
            this.checkBoxPriAudFlowStatus.AutoSize = true;
            this.checkBoxPriAudFlowStatus.Location = new System.Drawing.Point(15, 22);
            this.checkBoxPriAudFlowStatus.Name = "checkBoxPriAudFlowStatus";
            this.checkBoxPriAudFlowStatus.TabIndex = 0;
            this.checkBoxPriAudFlowStatus.Text = "Flow enabled";
            this.checkBoxPriAudFlowStatus.UseVisualStyleBackColor = true;
            this.checkBoxPriAudFlowStatus.CheckedChanged += new System.EventHandler(this.checkBoxPriAudFlowStatus_CheckedChanged);
            // 
            // label40
            // 
            this.label40.AutoSize = true;
            this.label40.Location = new System.Drawing.Point(12, 55);
            this.label40.Name = "label40";
            this.label40.TabIndex = 1;
            this.label40.Text = "Flow name:";
            // 
            // txtBoxPriAudFlowName
            // 
            this.txtBoxPriAudFlowName.Location = new System.Drawing.Point(150, 52);
            this.txtBoxPriAudFlowName.Name = "txtBoxPriAudFlowName";
            this.txtBoxPriAudFlowName.Size = new System.Drawing.Size(200, 20);
            this.txtBoxPriAudFlowName.TabIndex = 2;
            this.txtBoxPriAudFlowName.TextChanged += new System.EventHandler(this.txtBoxPriAudFlowName_TextChanged);
            // 
            // label41
            // 
            this.label41.AutoSize = true;
            this.label41.Location = new System.Drawing.Point(12, 85);
            this.label41.Name = "label41";
            this.label41.TabIndex = 3;
            this.label41.Text = "Source IP / port:";
            // 
            // txtBoxPriAudSrcIP
            // 
            this.txtBoxPriAudSrcIP.Location = new System.Drawing.Point(150, 82);
            this.txtBoxPriAudSrcIP.Name = "txtBoxPriAudSrcIP";
            this.txtBoxPriAudSrcIP.Size = new System.Drawing.Size(130, 20);
            this.txtBoxPriAudSrcIP.TabIndex = 4;
            this.txtBoxPriAudSrcIP.TextChanged += new System.EventHandler(this.txtBoxPriAudSrcIP_TextChanged);
            this.txtBoxPriAudSrcIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IpTextBox_KeyPress);
            // 
            // txtBoxPriAudSrcPort
            // 
            this.txtBoxPriAudSrcPort.Location = new System.Drawing.Point(286, 82);
            this.txtBoxPriAudSrcPort.Name = "txtBoxPriAudSrcPort";
            this.txtBoxPriAudSrcPort.Size = new System.Drawing.Size(64, 20);
            this.txtBoxPriAudSrcPort.TabIndex = 5;
            this.txtBoxPriAudSrcPort.TextChanged += new System.EventHandler(this.txtBoxPriAudSrcPort_TextChanged);
            this.txtBoxPriAudSrcPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumbersTextBox_KeyPress);
            // 
            // label42
            // 
            this.label42.AutoSize = true;
            this.label42.Location = new System.Drawing.Point(12, 115);
            this.label42.Name = "label42";
            this.label42.TabIndex = 6;
            this.label42.Text = "Destination IP / port:";
            // 
            // txtBoxPriAudDstIP
            // 
            this.txtBoxPriAudDstIP.Location = new System.Drawing.Point(150, 112);
            this.txtBoxPriAudDstIP.Name = "txtBoxPriAudDstIP";
            this.txtBoxPriAudDstIP.Size = new System.Drawing.Size(130, 20);
            this.txtBoxPriAudDstIP.TabIndex = 7;
            this.txtBoxPriAudDstIP.TextChanged += new System.EventHandler(this.txtBoxPriAudDstIP_TextChanged);
            this.txtBoxPriAudDstIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IpTextBox_KeyPress);
            // 
            // txtBoxPriAudDstPort
            // 
            this.txtBoxPriAudDstPort.Location = new System.Drawing.Point(286, 112);
            this.txtBoxPriAudDstPort.Name = "txtBoxPriAudDstPort";
            this.txtBoxPriAudDstPort.Size = new System.Drawing.Size(64, 20);
            this.txtBoxPriAudDstPort.TabIndex = 8;
            this.txtBoxPriAudDstPort.TextChanged += new System.EventHandler(this.txtBoxPriAudDstPort_TextChanged);
            this.txtBoxPriAudDstPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumbersTextBox_KeyPress);
            // 
            // label43
            // 
            this.label43.AutoSize = true;
            this.label43.Location = new System.Drawing.Point(12, 145);
            this.label43.Name = "label43";
            this.label43.TabIndex = 9;
            this.label43.Text = "Destination MAC:";
            // 
            // txtBoxPriAudDstMAC
            // 
            this.txtBoxPriAudDstMAC.Location = new System.Drawing.Point(150, 142);
            this.txtBoxPriAudDstMAC.Name = "txtBoxPriAudDstMAC";
            this.txtBoxPriAudDstMAC.ReadOnly = true;
            this.txtBoxPriAudDstMAC.Size = new System.Drawing.Size(130, 20);
            this.txtBoxPriAudDstMAC.TabIndex = 10;
            // 
            // groupBox2
            // 
            this.groupBox2.Controls.Add(this.label38);
            this.groupBox2.Controls.Add(this.labelPriSamplingRate);
            this.groupBox2.Controls.Add(this.label37);
            this.groupBox2.Controls.Add(this.textBoxPriRTP_Payload);
            this.groupBox2.Controls.Add(this.label35);
            this.groupBox2.Controls.Add(this.comboBoxPriFormat);
            this.groupBox2.Controls.Add(this.label34);
            this.groupBox2.Controls.Add(this.comboBoxPriPacketTime);
            this.groupBox2.Location = new System.Drawing.Point(12, 175);
            this.groupBox2.Name = "groupBox2";
            this.groupBox2.Size = new System.Drawing.Size(470, 140);
            this.groupBox2.TabIndex = 11;
            this.groupBox2.Text = "Format";
            // 
            // label38
            // 
            this.label38.AutoSize = true;
            this.label38.Location = new System.Drawing.Point(12, 28);
            this.label38.Name = "label38";
            this.label38.TabIndex = 0;
            this.label38.Text = "Sampling rate (Hz):";
            // 
            // labelPriSamplingRate
            // 
            this.labelPriSamplingRate.AutoSize = true;
            this.labelPriSamplingRate.Location = new System.Drawing.Point(150, 28);
            this.labelPriSamplingRate.Name = "labelPriSamplingRate";
            this.labelPriSamplingRate.TabIndex = 1;
            this.labelPriSamplingRate.Text = "-";
            // 
            // label37
            // 
            this.label37.AutoSize = true;
            this.label37.Location = new System.Drawing.Point(12, 55);
            this.label37.Name = "label37";
            this.label37.TabIndex = 2;
            this.label37.Text = "RTP payload type:";
            // 
            // textBoxPriRTP_Payload
            // 
            this.textBoxPriRTP_Payload.Location = new System.Drawing.Point(150, 52);
            this.textBoxPriRTP_Payload.Name = "textBoxPriRTP_Payload";
            this.textBoxPriRTP_Payload.Size = new System.Drawing.Size(64, 20);
            this.textBoxPriRTP_Payload.TabIndex = 3;
            this.textBoxPriRTP_Payload.TextChanged += new System.EventHandler(this.textBoxPriRTP_Payload_TextChanged);
            this.textBoxPriRTP_Payload.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumbersTextBox_KeyPress);
            // 
            // label35
            // 
            this.label35.AutoSize = true;
            this.label35.Location = new System.Drawing.Point(12, 83);
            this.label35.Name = "label35";
            this.label35.TabIndex = 4;
            this.label35.Text = "Format:";
            // 
            // comboBoxPriFormat
            // 
            this.comboBoxPriFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPriFormat.FormattingEnabled = true;
            this.comboBoxPriFormat.Items.AddRange(new object[] {
                        "Uncompressed",
                        "Compressed"});
            this.comboBoxPriFormat.Location = new System.Drawing.Point(150, 80);
            this.comboBoxPriFormat.Name = "comboBoxPriFormat";
            this.comboBoxPriFormat.Size = new System.Drawing.Size(150, 21);
            this.comboBoxPriFormat.TabIndex = 5;
            this.comboBoxPriFormat.SelectedValueChanged += new System.EventHandler(this.comboBoxPriFormat_SelectedValueChanged);
            // 
            // label34
            // 
            this.label34.AutoSize = true;
            this.label34.Location = new System.Drawing.Point(12, 111);
            this.label34.Name = "label34";
            this.label34.TabIndex = 6;
            this.label34.Text = "Packet time:";
            // 
            // comboBoxPriPacketTime
            // 
            this.comboBoxPriPacketTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxPriPacketTime.FormattingEnabled = true;
            this.comboBoxPriPacketTime.Items.AddRange(new object[] {
                        "1 ms",
                        "125 µs",
                        "250 µs",
                        "333 µs",
                        "500 µs"});
            this.comboBoxPriPacketTime.Location = new System.Drawing.Point(150, 108);
            this.comboBoxPriPacketTime.Name = "comboBoxPriPacketTime";
            this.comboBoxPriPacketTime.Size = new System.Drawing.Size(150, 21);
            this.comboBoxPriPacketTime.TabIndex = 7;
            this.comboBoxPriPacketTime.SelectedValueChanged += new System.EventHandler(this.comboBoxPriPacketTime_SelectedValueChanged);
            // 
            // checkedListBoxPriAudPacketFiltering
            // 
            this.checkedListBoxPriAudPacketFiltering.CheckOnClick = true;
            this.checkedListBoxPriAudPacketFiltering.FormattingEnabled = true;
            this.checkedListBoxPriAudPacketFiltering.Items.AddRange(new object[] {
                        "Source IP",
                        "Source UDP Port",
                        "Destination IP",
                        "Destination UDP Port",
                        "Destination MAC",
                        "VLAN"});
            this.checkedListBoxPriAudPacketFiltering.Location = new System.Drawing.Point(12, 20);
            this.checkedListBoxPriAudPacketFiltering.Name = "checkedListBoxPriAudPacketFiltering";
            this.checkedListBoxPriAudPacketFiltering.Size = new System.Drawing.Size(250, 94);
            this.checkedListBoxPriAudPacketFiltering.TabIndex = 0;
            this.checkedListBoxPriAudPacketFiltering.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxPriAudPacketFiltering_SelectedIndexChanged);
            // 
            // groupBox7
            // 
            this.groupBox7.Controls.Add(this.checkBoxSecAudFlowStatus);
            this.groupBox7.Controls.Add(this.label24);
            this.groupBox7.Controls.Add(this.txtBoxSecAudFlowName);
            this.groupBox7.Controls.Add(this.label25);
            this.groupBox7.Controls.Add(this.txtBoxSecAudSrcIP);
            this.groupBox7.Controls.Add(this.txtBoxSecAudSrcPort);
            this.groupBox7.Controls.Add(this.label26);
            this.groupBox7.Controls.Add(this.txtBoxSecAudDstIP);
            this.groupBox7.Controls.Add(this.txtBoxSecAudDstPort);
            this.groupBox7.Controls.Add(this.label27);
            this.groupBox7.Controls.Add(this.txtBoxSecAudDstMAC);
            this.groupBox7.Controls.Add(this.groupBox5);
            this.groupBox7.Controls.Add(this.groupBoxSecAudPacketFiltering);
            this.groupBox7.Location = new System.Drawing.Point(515, 20);
            this.groupBox7.Name = "groupBox7";
            this.groupBox7.Size = new System.Drawing.Size(495, 540);
            this.groupBox7.TabIndex = 1;
            this.groupBox7.Text = "Secondary stream";
            // 
            // checkBoxSecAudFlowStatus
            // 
            this.checkBoxSecAudFlowStatus.AutoSize = true;
            this.checkBoxSecAudFlowStatus.Location = new System.Drawing.Point(15, 22);
            this.checkBoxSecAudFlowStatus.Name = "checkBoxSecAudFlowStatus";
            this.checkBoxSecAudFlowStatus.TabIndex = 0;
            this.checkBoxSecAudFlowStatus.Text = "Flow enabled";
            this.checkBoxSecAudFlowStatus.UseVisualStyleBackColor = true;
            this.checkBoxSecAudFlowStatus.CheckedChanged += new System.EventHandler(this.checkBoxSecAudFlowStatus_CheckedChanged);
            // 
            // label24
            // 
            this.label24.AutoSize = true;
            this.label24.Location = new System.Drawing.Point(12, 55);
            this.label24.Name = "label24";
            this.label24.TabIndex = 1;
            this.label24.Text = "Flow name:";
            // 
            // txtBoxSecAudFlowName
            // 
            this.txtBoxSecAudFlowName.Location = new System.Drawing.Point(150, 52);
            this.txtBoxSecAudFlowName.Name = "txtBoxSecAudFlowName";
            this.txtBoxSecAudFlowName.Size = new System.Drawing.Size(200, 20);
            this.txtBoxSecAudFlowName.TabIndex = 2;
            this.txtBoxSecAudFlowName.TextChanged += new System.EventHandler(this.txtBoxSecAudFlowName_TextChanged);
            // 
            // label25
            // 
            this.label25.AutoSize = true;
            this.label25.Location = new System.Drawing.Point(12, 85);
            this.label25.Name = "label25";
            this.label25.TabIndex = 3;
            this.label25.Text = "Source IP / port:";
            // 
            // txtBoxSecAudSrcIP
            // 
            this.txtBoxSecAudSrcIP.Location = new System.Drawing.Point(150, 82);
            this.txtBoxSecAudSrcIP.Name = "txtBoxSecAudSrcIP";
            this.txtBoxSecAudSrcIP.Size = new System.Drawing.Size(130, 20);
            this.txtBoxSecAudSrcIP.TabIndex = 4;
            this.txtBoxSecAudSrcIP.TextChanged += new System.EventHandler(this.txtBoxSecAudSrcIP_TextChanged);
            this.txtBoxSecAudSrcIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IpTextBox_KeyPress);
            // 
            // txtBoxSecAudSrcPort
            // 
            this.txtBoxSecAudSrcPort.Location = new System.Drawing.Point(286, 82);
            this.txtBoxSecAudSrcPort.Name = "txtBoxSecAudSrcPort";
            this.txtBoxSecAudSrcPort.Size = new System.Drawing.Size(64, 20);
            this.txtBoxSecAudSrcPort.TabIndex = 5;
            this.txtBoxSecAudSrcPort.TextChanged += new System.EventHandler(this.txtBoxSecAudSrcPort_TextChanged);
            this.txtBoxSecAudSrcPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumbersTextBox_KeyPress);
            // 
            // label26
            // 
            this.label26.AutoSize = true;
            this.label26.Location = new System.Drawing.Point(12, 115);
            this.label26.Name = "label26";
            this.label26.TabIndex = 6;
            this.label26.Text = "Destination IP / port:";
            // 
            // txtBoxSecAudDstIP
            // 
            this.txtBoxSecAudDstIP.Location = new System.Drawing.Point(150, 112);
            this.txtBoxSecAudDstIP.Name = "txtBoxSecAudDstIP";
            this.txtBoxSecAudDstIP.Size = new System.Drawing.Size(130, 20);
            this.txtBoxSecAudDstIP.TabIndex = 7;
            this.txtBoxSecAudDstIP.TextChanged += new System.EventHandler(this.txtBoxSecAudDstIP_TextChanged);
            this.txtBoxSecAudDstIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IpTextBox_KeyPress);
            // 
            // txtBoxSecAudDstPort
            // 
            this.txtBoxSecAudDstPort.Location = new System.Drawing.Point(286, 112);
            this.txtBoxSecAudDstPort.Name = "txtBoxSecAudDstPort";
            this.txtBoxSecAudDstPort.Size = new System.Drawing.Size(64, 20);
            this.txtBoxSecAudDstPort.TabIndex = 8;
            this.txtBoxSecAudDstPort.TextChanged += new System.EventHandler(this.txtBoxSecAudDstPort_TextChanged);
            this.txtBoxSecAudDstPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumbersTextBox_KeyPress);
            // 
            // label27
            // 
            this.label27.AutoSize = true;
            this.label27.Location = new System.Drawing.Point(12, 145);
            this.label27.Name = "label27";
            this.label27.TabIndex = 9;
            this.label27.Text = "Destination MAC:";
            // 
            // txtBoxSecAudDstMAC
            // 
            this.txtBoxSecAudDstMAC.Location = new System.Drawing.Point(150, 142);
            this.txtBoxSecAudDstMAC.Name = "txtBoxSecAudDstMAC";
            this.txtBoxSecAudDstMAC.ReadOnly = true;
            this.txtBoxSecAudDstMAC.Size = new System.Drawing.Size(130, 20);
            this.txtBoxSecAudDstMAC.TabIndex = 10;
            // 
            // groupBox5
            // 
            this.groupBox5.Controls.Add(this.label44);
            this.groupBox5.Controls.Add(this.labelSecSamplingRate);
            this.groupBox5.Controls.Add(this.label46);
            this.groupBox5.Controls.Add(this.textBoxSecRTP_Payload);
            this.groupBox5.Controls.Add(this.label47);
            this.groupBox5.Controls.Add(this.comboBoxSecFormat);
            this.groupBox5.Controls.Add(this.label48);
            this.groupBox5.Controls.Add(this.comboBoxSecPacketTime);
            this.groupBox5.Location = new System.Drawing.Point(12, 175);
            this.groupBox5.Name = "groupBox5";
            this.groupBox5.Size = new System.Drawing.Size(470, 140);
            this.groupBox5.TabIndex = 11;
            this.groupBox5.Text = "Format";
            // 
            // label44
            // 
            this.label44.AutoSize = true;
            this.label44.Location = new System.Drawing.Point(12, 28);
            this.label44.Name = "label44";
            this.label44.TabIndex = 0;
            this.label44.Text = "Sampling rate (Hz):";
            // 
            // labelSecSamplingRate
            // 
            this.labelSecSamplingRate.AutoSize = true;
            this.labelSecSamplingRate.Location = new System.Drawing.Point(150, 28);
            this.labelSecSamplingRate.Name = "labelSecSamplingRate";
            this.labelSecSamplingRate.TabIndex = 1;
            this.labelSecSamplingRate.Text = "-";
            // 
            // label46
            // 
            this.label46.AutoSize = true;
            this.label46.Location = new System.Drawing.Point(12, 55);
            this.label46.Name = "label46";
            this.label46.TabIndex = 2;
            this.label46.Text = "RTP payload type:";
            // 
            // textBoxSecRTP_Payload
            // 
            this.textBoxSecRTP_Payload.Location = new System.Drawing.Point(150, 52);
            this.textBoxSecRTP_Payload.Name = "textBoxSecRTP_Payload";
            this.textBoxSecRTP_Payload.Size = new System.Drawing.Size(64, 20);
            this.textBoxSecRTP_Payload.TabIndex = 3;
            this.textBoxSecRTP_Payload.TextChanged += new System.EventHandler(this.textBoxSecRTP_Payload_TextChanged);
            this.textBoxSecRTP_Payload.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumbersTextBox_KeyPress);
            // 
            // label47
            // 
            this.label47.AutoSize = true;
            this.label47.Location = new System.Drawing.Point(12, 83);
            this.label47.Name = "label47";
            this.label47.TabIndex = 4;
            this.label47.Text = "Format:";
            // 
            // comboBoxSecFormat
            // 
            this.comboBoxSecFormat.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSecFormat.FormattingEnabled = true;
            this.comboBoxSecFormat.Items.AddRange(new object[] {
                        "Uncompressed",
                        "Compressed"});
            this.comboBoxSecFormat.Location = new System.Drawing.Point(150, 80);
            this.comboBoxSecFormat.Name = "comboBoxSecFormat";
            this.comboBoxSecFormat.Size = new System.Drawing.Size(150, 21);
            this.comboBoxSecFormat.TabIndex = 5;
            this.comboBoxSecFormat.SelectedValueChanged += new System.EventHandler(this.comboBoxSecFormat_SelectedValueChanged);
            // 
            // label48
            // 
            this.label48.AutoSize = true;
            this.label48.Location = new System.Drawing.Point(12, 111);
            this.label48.Name = "label48";
            this.label48.TabIndex = 6;
            this.label48.Text = "Packet time:";
            // 
            // comboBoxSecPacketTime
            // 
            this.comboBoxSecPacketTime.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxSecPacketTime.FormattingEnabled = true;
            this.comboBoxSecPacketTime.Items.AddRange(new object[] {
                        "1 ms",
                        "125 µs",
                        "250 µs",
                        "333 µs",
                        "500 µs"});
            this.comboBoxSecPacketTime.Location = new System.Drawing.Point(150, 108);
            this.comboBoxSecPacketTime.Name = "comboBoxSecPacketTime";
            this.comboBoxSecPacketTime.Size = new System.Drawing.Size(150, 21);
            this.comboBoxSecPacketTime.TabIndex = 7;
            this.comboBoxSecPacketTime.SelectedValueChanged += new System.EventHandler(this.comboBoxSecPacketTime_SelectedValueChanged);
            // 
            // groupBoxSecAudPacketFiltering
            // 
            this.groupBoxSecAudPacketFiltering.Controls.Add(this.checkedListBoxSecAudPacketFiltering);
            this.groupBoxSecAudPacketFiltering.Location = new System.Drawing.Point(12, 325);
            this.groupBoxSecAudPacketFiltering.Name = "groupBoxSecAudPacketFiltering";
            this.groupBoxSecAudPacketFiltering.Size = new System.Drawing.Size(470, 130);
            this.groupBoxSecAudPacketFiltering.TabIndex = 12;
            this.groupBoxSecAudPacketFiltering.Text = "Packet filtering";
            // 
            // checkedListBoxSecAudPacketFiltering
            // 
            this.checkedListBoxSecAudPacketFiltering.CheckOnClick = true;
            this.checkedListBoxSecAudPacketFiltering.FormattingEnabled = true;
            this.checkedListBoxSecAudPacketFiltering.Items.AddRange(new object[] {
                        "Source IP",
                        "Source UDP Port",
                        "Destination IP",
                        "Destination UDP Port",
                        "Destination MAC",
                        "VLAN"});
            this.checkedListBoxSecAudPacketFiltering.Location = new System.Drawing.Point(12, 20);
            this.checkedListBoxSecAudPacketFiltering.Name = "checkedListBoxSecAudPacketFiltering";
            this.checkedListBoxSecAudPacketFiltering.Size = new System.Drawing.Size(250, 94);
            this.checkedListBoxSecAudPacketFiltering.TabIndex = 0;
            this.checkedListBoxSecAudPacketFiltering.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxSecAudPacketFiltering_SelectedIndexChanged);
            // 
            // btnGetAudParams
            // 
            this.btnGetAudParams.Location = new System.Drawing.Point(6, 584);
            this.btnGetAudParams.Name = "btnGetAudParams";
            this.btnGetAudParams.Size = new System.Drawing.Size(100, 28);
            this.btnGetAudParams.TabIndex = 1;
            this.btnGetAudParams.Text = "Get";
            this.btnGetAudParams.UseVisualStyleBackColor = true;
            this.btnGetAudParams.Click += new System.EventHandler(this.btnGetAudParams_Click);
            // 
            // btnSetAudParams
            // 
            this.btnSetAudParams.Location = new System.Drawing.Point(112, 584);
            this.btnSetAudParams.Name = "btnSetAudParams";
            this.btnSetAudParams.Size = new System.Drawing.Size(100, 28);
            this.btnSetAudParams.TabIndex = 2;
            this.btnSetAudParams.Text = "Set";
            this.btnSetAudParams.UseVisualStyleBackColor = true;
            this.btnSetAudParams.Click += new System.EventHandler(this.btnSetAudParams_Click);
            // 
            // tabPageAudMap
            // 
            this.tabPageAudMap.Controls.Add(this.groupBoxAudMapping);
            this.tabPageAudMap.Location = new System.Drawing.Point(4, 22);
            this.tabPageAudMap.Name = "tabPageAudMap";
            this.tabPageAudMap.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAudMap.Size = new System.Drawing.Size(1040, 650);
            this.tabPageAudMap.Text = "Audio mapping";
            this.tabPageAudMap.UseVisualStyleBackColor = true;
            // 
            // groupBoxAudMapping
            // 
            this.groupBoxAudMapping.Controls.Add(this.groupBoxAudMapEncap);
            this.groupBoxAudMapping.Location = new System.Drawing.Point(6, 6);
            this.groupBoxAudMapping.Name = "groupBoxAudMapping";
            this.groupBoxAudMapping.Size = new System.Drawing.Size(1020, 612);
            this.groupBoxAudMapping.TabIndex = 0;
            this.groupBoxAudMapping.Text = "Channel 1";
            // 
            // groupBoxAudMapEncap
            // 
            this.groupBoxAudMapEncap.Controls.Add(this.labelAudioMapEncapSteps);
            this.groupBoxAudMapEncap.Controls.Add(this.labelAudioMapDecapSteps);
            this.groupBoxAudMapEncap.Controls.Add(this.groupBoxChannelSelection);
            this.groupBoxAudMapEncap.Controls.Add(this.groupBoxMapping);
            this.groupBoxAudMapEncap.Location = new System.Drawing.Point(10, 20);
            this.groupBoxAudMapEncap.Name = "groupBoxAudMapEncap";
            this.groupBoxAudMapEncap.Size = new System.Drawing.Size(1000, 584);
            this.groupBoxAudMapEncap.TabIndex = 0;
            this.groupBoxAudMapEncap.Text = "Audio Mapping (Encap)";
            // 
            // labelAudioMapEncapSteps
            // 
            this.labelAudioMapEncapSteps.AutoSize = true;
            this.labelAudioMapEncapSteps.Location = new System.Drawing.Point(12, 22);
            this.labelAudioMapEncapSteps.Name = "labelAudioMapEncapSteps";
            this.labelAudioMapEncapSteps.TabIndex = 0;
            this.labelAudioMapEncapSteps.Text = "1. Select a flow   2. Set its number of channels   3. Select a flow channel   4. Assign its source SDI channel";
            // 
            // labelAudioMapDecapSteps
            // 
            this.labelAudioMapDecapSteps.AutoSize = true;
            this.labelAudioMapDecapSteps.Location = new System.Drawing.Point(12, 22);
            this.labelAudioMapDecapSteps.Name = "labelAudioMapDecapSteps";
            this.labelAudioMapDecapSteps.TabIndex = 1;
            this.labelAudioMapDecapSteps.Text = "1. Select a flow   2. Select an SDI output channel   3. Assign the flow channel it plays";
            this.labelAudioMapDecapSteps.Visible = false;
            // 
            // groupBoxChannelSelection
            // 
            this.groupBoxChannelSelection.Controls.Add(this.labelSelectChannel);
            this.groupBoxChannelSelection.Controls.Add(this.btnSelectAudEncapCh1);
            this.groupBoxChannelSelection.Controls.Add(this.checkBoxAudStatCh1);
            this.groupBoxChannelSelection.Controls.Add(this.labelAudMapCh1);
            this.groupBoxChannelSelection.Controls.Add(this.btnSelectAudEncapCh2);
            this.groupBoxChannelSelection.Controls.Add(this.checkBoxAudStatCh2);
            this.groupBoxChannelSelection.Controls.Add(this.labelAudMapCh2);
            this.groupBoxChannelSelection.Controls.Add(this.btnSelectAudEncapCh3);
            this.groupBoxChannelSelection.Controls.Add(this.checkBoxAudStatCh3);
            this.groupBoxChannelSelection.Controls.Add(this.labelAudMapCh3);
            this.groupBoxChannelSelection.Controls.Add(this.btnSelectAudEncapCh4);
            this.groupBoxChannelSelection.Controls.Add(this.checkBoxAudStatCh4);
            this.groupBoxChannelSelection.Controls.Add(this.labelAudMapCh4);
            this.groupBoxChannelSelection.Controls.Add(this.btnSelectAudEncapCh5);
            this.groupBoxChannelSelection.Controls.Add(this.checkBoxAudStatCh5);
            this.groupBoxChannelSelection.Controls.Add(this.labelAudMapCh5);
            this.groupBoxChannelSelection.Controls.Add(this.btnSelectAudEncapCh6);
            this.groupBoxChannelSelection.Controls.Add(this.checkBoxAudStatCh6);
            this.groupBoxChannelSelection.Controls.Add(this.labelAudMapCh6);
            this.groupBoxChannelSelection.Controls.Add(this.btnSelectAudEncapCh7);
            this.groupBoxChannelSelection.Controls.Add(this.checkBoxAudStatCh7);
            this.groupBoxChannelSelection.Controls.Add(this.labelAudMapCh7);
            this.groupBoxChannelSelection.Controls.Add(this.btnSelectAudEncapCh8);
            this.groupBoxChannelSelection.Controls.Add(this.checkBoxAudStatCh8);
            this.groupBoxChannelSelection.Controls.Add(this.labelAudMapCh8);
            this.groupBoxChannelSelection.Controls.Add(this.btnSelectAudEncapCh9);
            this.groupBoxChannelSelection.Controls.Add(this.checkBoxAudStatCh9);
            this.groupBoxChannelSelection.Controls.Add(this.labelAudMapCh9);
            this.groupBoxChannelSelection.Controls.Add(this.btnSelectAudEncapCh10);
            this.groupBoxChannelSelection.Controls.Add(this.checkBoxAudStatCh10);
            this.groupBoxChannelSelection.Controls.Add(this.labelAudMapCh10);
            this.groupBoxChannelSelection.Controls.Add(this.btnSelectAudEncapCh11);
            this.groupBoxChannelSelection.Controls.Add(this.checkBoxAudStatCh11);
            this.groupBoxChannelSelection.Controls.Add(this.labelAudMapCh11);
            this.groupBoxChannelSelection.Controls.Add(this.btnSelectAudEncapCh12);
            this.groupBoxChannelSelection.Controls.Add(this.checkBoxAudStatCh12);
            this.groupBoxChannelSelection.Controls.Add(this.labelAudMapCh12);
            this.groupBoxChannelSelection.Controls.Add(this.btnSelectAudEncapCh13);
            this.groupBoxChannelSelection.Controls.Add(this.checkBoxAudStatCh13);
            this.groupBoxChannelSelection.Controls.Add(this.labelAudMapCh13);
            this.groupBoxChannelSelection.Controls.Add(this.btnSelectAudEncapCh14);
            this.groupBoxChannelSelection.Controls.Add(this.checkBoxAudStatCh14);
            this.groupBoxChannelSelection.Controls.Add(this.labelAudMapCh14);
            this.groupBoxChannelSelection.Controls.Add(this.btnSelectAudEncapCh15);
            this.groupBoxChannelSelection.Controls.Add(this.checkBoxAudStatCh15);
            this.groupBoxChannelSelection.Controls.Add(this.labelAudMapCh15);
            this.groupBoxChannelSelection.Controls.Add(this.btnSelectAudEncapCh16);
            this.groupBoxChannelSelection.Controls.Add(this.checkBoxAudStatCh16);
            this.groupBoxChannelSelection.Controls.Add(this.labelAudMapCh16);
            this.groupBoxChannelSelection.Location = new System.Drawing.Point(12, 45);
            this.groupBoxChannelSelection.Name = "groupBoxChannelSelection";
            this.groupBoxChannelSelection.Size = new System.Drawing.Size(480, 530);
            this.groupBoxChannelSelection.TabIndex = 2;
            this.groupBoxChannelSelection.Text = "Channel selection";
            // 
            // labelSelectChannel
            // 
            this.labelSelectChannel.AutoSize = true;
            this.labelSelectChannel.Location = new System.Drawing.Point(12, 95);
            this.labelSelectChannel.Name = "labelSelectChannel";
            this.labelSelectChannel.TabIndex = 0;
            this.labelSelectChannel.Text = "Select Channel:";
            // 
            // btnSelectAudEncapCh1
            // 
            this.btnSelectAudEncapCh1.Location = new System.Drawing.Point(12, 118);
            this.btnSelectAudEncapCh1.Name = "btnSelectAudEncapCh1";
            this.btnSelectAudEncapCh1.Size = new System.Drawing.Size(70, 23);
            this.btnSelectAudEncapCh1.TabIndex = 1;
            this.btnSelectAudEncapCh1.Text = "Ch 1";
            this.btnSelectAudEncapCh1.UseVisualStyleBackColor = true;
            this.btnSelectAudEncapCh1.Click += new System.EventHandler(this.btnSelectAudEncapCh_Click);
            // 
            // checkBoxAudStatCh1
            // 
            this.checkBoxAudStatCh1.AutoSize = true;
            this.checkBoxAudStatCh1.Location = new System.Drawing.Point(95, 121);
            this.checkBoxAudStatCh1.Name = "checkBoxAudStatCh1";
            this.checkBoxAudStatCh1.TabIndex = 2;
            this.checkBoxAudStatCh1.Text = "Enabled";
            this.checkBoxAudStatCh1.UseVisualStyleBackColor = true;
            this.checkBoxAudStatCh1.CheckedChanged += new System.EventHandler(this.checkBoxAudStatCh1_CheckedChanged);
            // 
            // labelAudMapCh1
            // 
            this.labelAudMapCh1.AutoSize = true;
            this.labelAudMapCh1.Location = new System.Drawing.Point(185, 123);
            this.labelAudMapCh1.Name = "labelAudMapCh1";
            this.labelAudMapCh1.TabIndex = 3;
            this.labelAudMapCh1.Text = "ch1 --> -";
            // 
            // btnSelectAudEncapCh2
            // 
            this.btnSelectAudEncapCh2.Location = new System.Drawing.Point(12, 143);
            this.btnSelectAudEncapCh2.Name = "btnSelectAudEncapCh2";
            this.btnSelectAudEncapCh2.Size = new System.Drawing.Size(70, 23);
            this.btnSelectAudEncapCh2.TabIndex = 4;
            this.btnSelectAudEncapCh2.Text = "Ch 2";
            this.btnSelectAudEncapCh2.UseVisualStyleBackColor = true;
            this.btnSelectAudEncapCh2.Click += new System.EventHandler(this.btnSelectAudEncapCh_Click);
            // 
            // checkBoxAudStatCh2
            // 
            this.checkBoxAudStatCh2.AutoSize = true;
            this.checkBoxAudStatCh2.Location = new System.Drawing.Point(95, 146);
            this.checkBoxAudStatCh2.Name = "checkBoxAudStatCh2";
            this.checkBoxAudStatCh2.TabIndex = 5;
            this.checkBoxAudStatCh2.Text = "Enabled";
            this.checkBoxAudStatCh2.UseVisualStyleBackColor = true;
            this.checkBoxAudStatCh2.CheckedChanged += new System.EventHandler(this.checkBoxAudStatCh2_CheckedChanged);
            // 
            // labelAudMapCh2
            // 
            this.labelAudMapCh2.AutoSize = true;
            this.labelAudMapCh2.Location = new System.Drawing.Point(185, 148);
            this.labelAudMapCh2.Name = "labelAudMapCh2";
            this.labelAudMapCh2.TabIndex = 6;
            this.labelAudMapCh2.Text = "ch2 --> -";
            // 
            // btnSelectAudEncapCh3
            // 
            this.btnSelectAudEncapCh3.Location = new System.Drawing.Point(12, 168);
            this.btnSelectAudEncapCh3.Name = "btnSelectAudEncapCh3";
            this.btnSelectAudEncapCh3.Size = new System.Drawing.Size(70, 23);
            this.btnSelectAudEncapCh3.TabIndex = 7;
            this.btnSelectAudEncapCh3.Text = "Ch 3";
            this.btnSelectAudEncapCh3.UseVisualStyleBackColor = true;
            this.btnSelectAudEncapCh3.Click += new System.EventHandler(this.btnSelectAudEncapCh_Click);
            // 
            // checkBoxAudStatCh3
            // 
            this.checkBoxAudStatCh3.AutoSize = true;
            this.checkBoxAudStatCh3.Location = new System.Drawing.Point(95, 171);
            this.checkBoxAudStatCh3.Name = "checkBoxAudStatCh3";
            this.checkBoxAudStatCh3.TabIndex = 8;
            this.checkBoxAudStatCh3.Text = "Enabled";
            this.checkBoxAudStatCh3.UseVisualStyleBackColor = true;
            this.checkBoxAudStatCh3.CheckedChanged += new System.EventHandler(this.checkBoxAudStatCh3_CheckedChanged);
            // 
            // labelAudMapCh3
            // 
            this.labelAudMapCh3.AutoSize = true;
            this.labelAudMapCh3.Location = new System.Drawing.Point(185, 173);
            this.labelAudMapCh3.Name = "labelAudMapCh3";
            this.labelAudMapCh3.TabIndex = 9;
            this.labelAudMapCh3.Text = "ch3 --> -";
            // 
            // btnSelectAudEncapCh4
            // 
            this.btnSelectAudEncapCh4.Location = new System.Drawing.Point(12, 193);
            this.btnSelectAudEncapCh4.Name = "btnSelectAudEncapCh4";
            this.btnSelectAudEncapCh4.Size = new System.Drawing.Size(70, 23);
            this.btnSelectAudEncapCh4.TabIndex = 10;
            this.btnSelectAudEncapCh4.Text = "Ch 4";
            this.btnSelectAudEncapCh4.UseVisualStyleBackColor = true;
            this.btnSelectAudEncapCh4.Click += new System.EventHandler(this.btnSelectAudEncapCh_Click);
            // 
            // checkBoxAudStatCh4
            // 
            this.checkBoxAudStatCh4.AutoSize = true;
            this.checkBoxAudStatCh4.Location = new System.Drawing.Point(95, 196);
            this.checkBoxAudStatCh4.Name = "checkBoxAudStatCh4";
            this.checkBoxAudStatCh4.TabIndex = 11;
            this.checkBoxAudStatCh4.Text = "Enabled";
            this.checkBoxAudStatCh4.UseVisualStyleBackColor = true;
            this.checkBoxAudStatCh4.CheckedChanged += new System.EventHandler(this.checkBoxAudStatCh4_CheckedChanged);
            // 
            // labelAudMapCh4
            // 
            this.labelAudMapCh4.AutoSize = true;
            this.labelAudMapCh4.Location = new System.Drawing.Point(185, 198);
            this.labelAudMapCh4.Name = "labelAudMapCh4";
            this.labelAudMapCh4.TabIndex = 12;
            this.labelAudMapCh4.Text = "ch4 --> -";
            // 
            // btnSelectAudEncapCh5
            // 
            this.btnSelectAudEncapCh5.Location = new System.Drawing.Point(12, 218);
            this.btnSelectAudEncapCh5.Name = "btnSelectAudEncapCh5";
            this.btnSelectAudEncapCh5.Size = new System.Drawing.Size(70, 23);
            this.btnSelectAudEncapCh5.TabIndex = 13;
            this.btnSelectAudEncapCh5.Text = "Ch 5";
            this.btnSelectAudEncapCh5.UseVisualStyleBackColor = true;
            this.btnSelectAudEncapCh5.Click += new System.EventHandler(this.btnSelectAudEncapCh_Click);
            // 
            // checkBoxAudStatCh5
            // 
            this.checkBoxAudStatCh5.AutoSize = true;
            this.checkBoxAudStatCh5.Location = new System.Drawing.Point(95, 221);
            this.checkBoxAudStatCh5.Name = "checkBoxAudStatCh5";
            this.checkBoxAudStatCh5.TabIndex = 14;
            this.checkBoxAudStatCh5.Text = "Enabled";
            this.checkBoxAudStatCh5.UseVisualStyleBackColor = true;
            this.checkBoxAudStatCh5.CheckedChanged += new System.EventHandler(this.checkBoxAudStatCh5_CheckedChanged);
            // 
            // labelAudMapCh5
            // 
            this.labelAudMapCh5.AutoSize = true;
            this.labelAudMapCh5.Location = new System.Drawing.Point(185, 223);
            this.labelAudMapCh5.Name = "labelAudMapCh5";
            this.labelAudMapCh5.TabIndex = 15;
            this.labelAudMapCh5.Text = "ch5 --> -";
            // 
            // btnSelectAudEncapCh6
            // 
            this.btnSelectAudEncapCh6.Location = new System.Drawing.Point(12, 243);
            this.btnSelectAudEncapCh6.Name = "btnSelectAudEncapCh6";
            this.btnSelectAudEncapCh6.Size = new System.Drawing.Size(70, 23);
            this.btnSelectAudEncapCh6.TabIndex = 16;
            this.btnSelectAudEncapCh6.Text = "Ch 6";
            this.btnSelectAudEncapCh6.UseVisualStyleBackColor = true;
            this.btnSelectAudEncapCh6.Click += new System.EventHandler(this.btnSelectAudEncapCh_Click);
            // 
            // checkBoxAudStatCh6
            // 
            this.checkBoxAudStatCh6.AutoSize = true;
            this.checkBoxAudStatCh6.Location = new System.Drawing.Point(95, 246);
            this.checkBoxAudStatCh6.Name = "checkBoxAudStatCh6";
            this.checkBoxAudStatCh6.TabIndex = 17;
            this.checkBoxAudStatCh6.Text = "Enabled";
            this.checkBoxAudStatCh6.UseVisualStyleBackColor = true;
            this.checkBoxAudStatCh6.CheckedChanged += new System.EventHandler(this.checkBoxAudStatCh6_CheckedChanged);
            // 
            // labelAudMapCh6
            // 
            this.labelAudMapCh6.AutoSize = true;
            this.labelAudMapCh6.Location = new System.Drawing.Point(185, 248);
            this.labelAudMapCh6.Name = "labelAudMapCh6";
            this.labelAudMapCh6.TabIndex = 18;
            this.labelAudMapCh6.Text = "ch6 --> -";
            // 
            // btnSelectAudEncapCh7
            // 
            this.btnSelectAudEncapCh7.Location = new System.Drawing.Point(12, 268);
            this.btnSelectAudEncapCh7.Name = "btnSelectAudEncapCh7";
            this.btnSelectAudEncapCh7.Size = new System.Drawing.Size(70, 23);
            this.btnSelectAudEncapCh7.TabIndex = 19;
            this.btnSelectAudEncapCh7.Text = "Ch 7";
            this.btnSelectAudEncapCh7.UseVisualStyleBackColor = true;
            this.btnSelectAudEncapCh7.Click += new System.EventHandler(this.btnSelectAudEncapCh_Click);
            // 
            // checkBoxAudStatCh7
            // 
            this.checkBoxAudStatCh7.AutoSize = true;
            this.checkBoxAudStatCh7.Location = new System.Drawing.Point(95, 271);
            this.checkBoxAudStatCh7.Name = "checkBoxAudStatCh7";
            this.checkBoxAudStatCh7.TabIndex = 20;
            this.checkBoxAudStatCh7.Text = "Enabled";
            this.checkBoxAudStatCh7.UseVisualStyleBackColor = true;
            this.checkBoxAudStatCh7.CheckedChanged += new System.EventHandler(this.checkBoxAudStatCh7_CheckedChanged);
            // 
            // labelAudMapCh7
            // 
            this.labelAudMapCh7.AutoSize = true;
            this.labelAudMapCh7.Location = new System.Drawing.Point(185, 273);
            this.labelAudMapCh7.Name = "labelAudMapCh7";
            this.labelAudMapCh7.TabIndex = 21;
            this.labelAudMapCh7.Text = "ch7 --> -";
            // 
            // btnSelectAudEncapCh8
            // 
            this.btnSelectAudEncapCh8.Location = new System.Drawing.Point(12, 293);
            this.btnSelectAudEncapCh8.Name = "btnSelectAudEncapCh8";
            this.btnSelectAudEncapCh8.Size = new System.Drawing.Size(70, 23);
            this.btnSelectAudEncapCh8.TabIndex = 22;
            this.btnSelectAudEncapCh8.Text = "Ch 8";
            this.btnSelectAudEncapCh8.UseVisualStyleBackColor = true;
            this.btnSelectAudEncapCh8.Click += new System.EventHandler(this.btnSelectAudEncapCh_Click);
            // 
            // checkBoxAudStatCh8
            // 
            this.checkBoxAudStatCh8.AutoSize = true;
            this.checkBoxAudStatCh8.Location = new System.Drawing.Point(95, 296);
            this.checkBoxAudStatCh8.Name = "checkBoxAudStatCh8";
            this.checkBoxAudStatCh8.TabIndex = 23;
            this.checkBoxAudStatCh8.Text = "Enabled";
            this.checkBoxAudStatCh8.UseVisualStyleBackColor = true;
            this.checkBoxAudStatCh8.CheckedChanged += new System.EventHandler(this.checkBoxAudStatCh8_CheckedChanged);
            // 
            // labelAudMapCh8
            // 
            this.labelAudMapCh8.AutoSize = true;
            this.labelAudMapCh8.Location = new System.Drawing.Point(185, 298);
            this.labelAudMapCh8.Name = "labelAudMapCh8";
            this.labelAudMapCh8.TabIndex = 24;
            this.labelAudMapCh8.Text = "ch8 --> -";
            // 
            // btnSelectAudEncapCh9
            // 
            this.btnSelectAudEncapCh9.Location = new System.Drawing.Point(12, 318);
            this.btnSelectAudEncapCh9.Name = "btnSelectAudEncapCh9";
            this.btnSelectAudEncapCh9.Size = new System.Drawing.Size(70, 23);
            this.btnSelectAudEncapCh9.TabIndex = 25;
            this.btnSelectAudEncapCh9.Text = "Ch 9";
            this.btnSelectAudEncapCh9.UseVisualStyleBackColor = true;
            this.btnSelectAudEncapCh9.Click += new System.EventHandler(this.btnSelectAudEncapCh_Click);
            // 
            // checkBoxAudStatCh9
            // 
            this.checkBoxAudStatCh9.AutoSize = true;
            this.checkBoxAudStatCh9.Location = new System.Drawing.Point(95, 321);
            this.checkBoxAudStatCh9.Name = "checkBoxAudStatCh9";
            this.checkBoxAudStatCh9.TabIndex = 26;
            this.checkBoxAudStatCh9.Text = "Enabled";
            this.checkBoxAudStatCh9.UseVisualStyleBackColor = true;
            this.checkBoxAudStatCh9.CheckedChanged += new System.EventHandler(this.checkBoxAudStatCh9_CheckedChanged);
            // 
            // labelAudMapCh9
            // 
            this.labelAudMapCh9.AutoSize = true;
            this.labelAudMapCh9.Location = new System.Drawing.Point(185, 323);
            this.labelAudMapCh9.Name = "labelAudMapCh9";
            this.labelAudMapCh9.TabIndex = 27;
            this.labelAudMapCh9.Text = "ch9 --> -";
            // 
            // btnSelectAudEncapCh10
            // 
            this.btnSelectAudEncapCh10.Location = new System.Drawing.Point(12, 343);
            this.btnSelectAudEncapCh10.Name = "btnSelectAudEncapCh10";
            this.btnSelectAudEncapCh10.Size = new System.Drawing.Size(70, 23);
            this.btnSelectAudEncapCh10.TabIndex = 28;
            this.btnSelectAudEncapCh10.Text = "Ch 10";
            this.btnSelectAudEncapCh10.UseVisualStyleBackColor = true;
            this.btnSelectAudEncapCh10.Click += new System.EventHandler(this.btnSelectAudEncapCh_Click);
            // 
            // checkBoxAudStatCh10
            // 
            this.checkBoxAudStatCh10.AutoSize = true;
            this.checkBoxAudStatCh10.Location = new System.Drawing.Point(95, 346);
            this.checkBoxAudStatCh10.Name = "checkBoxAudStatCh10";
            this.checkBoxAudStatCh10.TabIndex = 29;
            this.checkBoxAudStatCh10.Text = "Enabled";
            this.checkBoxAudStatCh10.UseVisualStyleBackColor = true;
            this.checkBoxAudStatCh10.CheckedChanged += new System.EventHandler(this.checkBoxAudStatCh10_CheckedChanged);
            // 
            // labelAudMapCh10
            // 
            this.labelAudMapCh10.AutoSize = true;
            this.labelAudMapCh10.Location = new System.Drawing.Point(185, 348);
            this.labelAudMapCh10.Name = "labelAudMapCh10";
            this.labelAudMapCh10.TabIndex = 30;
            this.labelAudMapCh10.Text = "ch10 --> -";
            // 
            // btnSelectAudEncapCh11
            // 
            this.btnSelectAudEncapCh11.Location = new System.Drawing.Point(12, 368);
            this.btnSelectAudEncapCh11.Name = "btnSelectAudEncapCh11";
            this.btnSelectAudEncapCh11.Size = new System.Drawing.Size(70, 23);
            this.btnSelectAudEncapCh11.TabIndex = 31;
            this.btnSelectAudEncapCh11.Text = "Ch 11";
            this.btnSelectAudEncapCh11.UseVisualStyleBackColor = true;
            this.btnSelectAudEncapCh11.Click += new System.EventHandler(this.btnSelectAudEncapCh_Click);
            // 
            // checkBoxAudStatCh11
            // 
            this.checkBoxAudStatCh11.AutoSize = true;
            this.checkBoxAudStatCh11.Location = new System.Drawing.Point(95, 371);
            this.checkBoxAudStatCh11.Name = "checkBoxAudStatCh11";
            this.checkBoxAudStatCh11.TabIndex = 32;
            this.checkBoxAudStatCh11.Text = "Enabled";
            this.checkBoxAudStatCh11.UseVisualStyleBackColor = true;
            this.checkBoxAudStatCh11.CheckedChanged += new System.EventHandler(this.checkBoxAudStatCh11_CheckedChanged);
            // 
            // labelAudMapCh11
            // 
            this.labelAudMapCh11.AutoSize = true;
            this.labelAudMapCh11.Location = new System.Drawing.Point(185, 373);
            this.labelAudMapCh11.Name = "labelAudMapCh11";
            this.labelAudMapCh11.TabIndex = 33;
            this.labelAudMapCh11.Text = "ch11 --> -";
            // 
            // btnSelectAudEncapCh12
            // 
            this.btnSelectAudEncapCh12.Location = new System.Drawing.Point(12, 393);
            this.btnSelectAudEncapCh12.Name = "btnSelectAudEncapCh12";
            this.btnSelectAudEncapCh12.Size = new System.Drawing.Size(70, 23);
            this.btnSelectAudEncapCh12.TabIndex = 34;
            this.btnSelectAudEncapCh12.Text = "Ch 12";
            this.btnSelectAudEncapCh12.UseVisualStyleBackColor = true;
            this.btnSelectAudEncapCh12.Click += new System.EventHandler(this.btnSelectAudEncapCh_Click);
            // 
            // checkBoxAudStatCh12
            // 
            this.checkBoxAudStatCh12.AutoSize = true;
            this.checkBoxAudStatCh12.Location = new System.Drawing.Point(95, 396);
            this.checkBoxAudStatCh12.Name = "checkBoxAudStatCh12";
            this.checkBoxAudStatCh12.TabIndex = 35;
            this.checkBoxAudStatCh12.Text = "Enabled";
            this.checkBoxAudStatCh12.UseVisualStyleBackColor = true;
            this.checkBoxAudStatCh12.CheckedChanged += new System.EventHandler(this.checkBoxAudStatCh12_CheckedChanged);
            // 
            // labelAudMapCh12
            // 
            this.labelAudMapCh12.AutoSize = true;
            this.labelAudMapCh12.Location = new System.Drawing.Point(185, 398);
            this.labelAudMapCh12.Name = "labelAudMapCh12";
            this.labelAudMapCh12.TabIndex = 36;
            this.labelAudMapCh12.Text = "ch12 --> -";
            // 
            // btnSelectAudEncapCh13
            // 
            this.btnSelectAudEncapCh13.Location = new System.Drawing.Point(12, 418);
            this.btnSelectAudEncapCh13.Name = "btnSelectAudEncapCh13";
            this.btnSelectAudEncapCh13.Size = new System.Drawing.Size(70, 23);
            this.btnSelectAudEncapCh13.TabIndex = 37;
            this.btnSelectAudEncapCh13.Text = "Ch 13";
            this.btnSelectAudEncapCh13.UseVisualStyleBackColor = true;
            this.btnSelectAudEncapCh13.Click += new System.EventHandler(this.btnSelectAudEncapCh_Click);
            // 
            // checkBoxAudStatCh13
            // 
            this.checkBoxAudStatCh13.AutoSize = true;
            this.checkBoxAudStatCh13.Location = new System.Drawing.Point(95, 421);
            this.checkBoxAudStatCh13.Name = "checkBoxAudStatCh13";
            this.checkBoxAudStatCh13.TabIndex = 38;
            this.checkBoxAudStatCh13.Text = "Enabled";
            this.checkBoxAudStatCh13.UseVisualStyleBackColor = true;
            this.checkBoxAudStatCh13.CheckedChanged += new System.EventHandler(this.checkBoxAudStatCh13_CheckedChanged);
            // 
            // labelAudMapCh13
            // 
            this.labelAudMapCh13.AutoSize = true;
            this.labelAudMapCh13.Location = new System.Drawing.Point(185, 423);
            this.labelAudMapCh13.Name = "labelAudMapCh13";
            this.labelAudMapCh13.TabIndex = 39;
            this.labelAudMapCh13.Text = "ch13 --> -";
            // 
            // btnSelectAudEncapCh14
            // 
            this.btnSelectAudEncapCh14.Location = new System.Drawing.Point(12, 443);
            this.btnSelectAudEncapCh14.Name = "btnSelectAudEncapCh14";
            this.btnSelectAudEncapCh14.Size = new System.Drawing.Size(70, 23);
            this.btnSelectAudEncapCh14.TabIndex = 40;
            this.btnSelectAudEncapCh14.Text = "Ch 14";
            this.btnSelectAudEncapCh14.UseVisualStyleBackColor = true;
            this.btnSelectAudEncapCh14.Click += new System.EventHandler(this.btnSelectAudEncapCh_Click);
            // 
            // checkBoxAudStatCh14
            // 
            this.checkBoxAudStatCh14.AutoSize = true;
            this.checkBoxAudStatCh14.Location = new System.Drawing.Point(95, 446);
            this.checkBoxAudStatCh14.Name = "checkBoxAudStatCh14";
            this.checkBoxAudStatCh14.TabIndex = 41;
            this.checkBoxAudStatCh14.Text = "Enabled";
            this.checkBoxAudStatCh14.UseVisualStyleBackColor = true;
            this.checkBoxAudStatCh14.CheckedChanged += new System.EventHandler(this.checkBoxAudStatCh14_CheckedChanged);
            // 
            // labelAudMapCh14
            // 
            this.labelAudMapCh14.AutoSize = true;
            this.labelAudMapCh14.Location = new System.Drawing.Point(185, 448);
            this.labelAudMapCh14.Name = "labelAudMapCh14";
            this.labelAudMapCh14.TabIndex = 42;
            this.labelAudMapCh14.Text = "ch14 --> -";
            // 
            // btnSelectAudEncapCh15
            // 
            this.btnSelectAudEncapCh15.Location = new System.Drawing.Point(12, 468);
            this.btnSelectAudEncapCh15.Name = "btnSelectAudEncapCh15";
            this.btnSelectAudEncapCh15.Size = new System.Drawing.Size(70, 23);
            this.btnSelectAudEncapCh15.TabIndex = 43;
            this.btnSelectAudEncapCh15.Text = "Ch 15";
            this.btnSelectAudEncapCh15.UseVisualStyleBackColor = true;
            this.btnSelectAudEncapCh15.Click += new System.EventHandler(this.btnSelectAudEncapCh_Click);
            // 
            // checkBoxAudStatCh15
            // 
            this.checkBoxAudStatCh15.AutoSize = true;
            this.checkBoxAudStatCh15.Location = new System.Drawing.Point(95, 471);
            this.checkBoxAudStatCh15.Name = "checkBoxAudStatCh15";
            this.checkBoxAudStatCh15.TabIndex = 44;
            this.checkBoxAudStatCh15.Text = "Enabled";
            this.checkBoxAudStatCh15.UseVisualStyleBackColor = true;
            this.checkBoxAudStatCh15.CheckedChanged += new System.EventHandler(this.checkBoxAudStatCh15_CheckedChanged);
            // 
            // labelAudMapCh15
            // 
            this.labelAudMapCh15.AutoSize = true;
            this.labelAudMapCh15.Location = new System.Drawing.Point(185, 473);
            this.labelAudMapCh15.Name = "labelAudMapCh15";
            this.labelAudMapCh15.TabIndex = 45;
            this.labelAudMapCh15.Text = "ch15 --> -";
            // 
            // btnSelectAudEncapCh16
            // 
            this.btnSelectAudEncapCh16.Location = new System.Drawing.Point(12, 493);
            this.btnSelectAudEncapCh16.Name = "btnSelectAudEncapCh16";
            this.btnSelectAudEncapCh16.Size = new System.Drawing.Size(70, 23);
            this.btnSelectAudEncapCh16.TabIndex = 46;
            this.btnSelectAudEncapCh16.Text = "Ch 16";
            this.btnSelectAudEncapCh16.UseVisualStyleBackColor = true;
            this.btnSelectAudEncapCh16.Click += new System.EventHandler(this.btnSelectAudEncapCh_Click);
            // 
            // checkBoxAudStatCh16
            // 
            this.checkBoxAudStatCh16.AutoSize = true;
            this.checkBoxAudStatCh16.Location = new System.Drawing.Point(95, 496);
            this.checkBoxAudStatCh16.Name = "checkBoxAudStatCh16";
            this.checkBoxAudStatCh16.TabIndex = 47;
            this.checkBoxAudStatCh16.Text = "Enabled";
            this.checkBoxAudStatCh16.UseVisualStyleBackColor = true;
            this.checkBoxAudStatCh16.CheckedChanged += new System.EventHandler(this.checkBoxAudStatCh16_CheckedChanged);
            // 
            // labelAudMapCh16
            // 
            this.labelAudMapCh16.AutoSize = true;
            this.labelAudMapCh16.Location = new System.Drawing.Point(185, 498);
            this.labelAudMapCh16.Name = "labelAudMapCh16";
            this.labelAudMapCh16.TabIndex = 48;
            this.labelAudMapCh16.Text = "ch16 --> -";
            // 
            // groupBoxMapping
            // 
            this.groupBoxMapping.Controls.Add(this.groupBoxAudIPFlow);
            this.groupBoxMapping.Controls.Add(this.label208);
            this.groupBoxMapping.Controls.Add(this.comboBoxNbrAudCh);
            this.groupBoxMapping.Controls.Add(this.groupBox34);
            this.groupBoxMapping.Location = new System.Drawing.Point(505, 45);
            this.groupBoxMapping.Name = "groupBoxMapping";
            this.groupBoxMapping.Size = new System.Drawing.Size(480, 530);
            this.groupBoxMapping.TabIndex = 3;
            this.groupBoxMapping.Text = "Mapping";
            // 
            // groupBoxAudIPFlow
            // 
            this.groupBoxAudIPFlow.Controls.Add(this.btnSelectEncapFlow1);
            this.groupBoxAudIPFlow.Controls.Add(this.btnSelectEncapFlow2);
            this.groupBoxAudIPFlow.Controls.Add(this.btnSelectEncapFlow3);
            this.groupBoxAudIPFlow.Controls.Add(this.btnSelectEncapFlow4);
            this.groupBoxAudIPFlow.Location = new System.Drawing.Point(12, 20);
            this.groupBoxAudIPFlow.Name = "groupBoxAudIPFlow";
            this.groupBoxAudIPFlow.Size = new System.Drawing.Size(456, 62);
            this.groupBoxAudIPFlow.TabIndex = 0;
            this.groupBoxAudIPFlow.Text = "Flow";
            // 
            // btnSelectEncapFlow1
            // 
            this.btnSelectEncapFlow1.Location = new System.Drawing.Point(12, 22);
            this.btnSelectEncapFlow1.Name = "btnSelectEncapFlow1";
            this.btnSelectEncapFlow1.Size = new System.Drawing.Size(100, 28);
            this.btnSelectEncapFlow1.TabIndex = 0;
            this.btnSelectEncapFlow1.Text = "Flow 1";
            this.btnSelectEncapFlow1.UseVisualStyleBackColor = true;
            this.btnSelectEncapFlow1.Click += new System.EventHandler(this.btnSelectEncapFlow_Click);
            // 
            // btnSelectEncapFlow2
            // 
            this.btnSelectEncapFlow2.Location = new System.Drawing.Point(122, 22);
            this.btnSelectEncapFlow2.Name = "btnSelectEncapFlow2";
            this.btnSelectEncapFlow2.Size = new System.Drawing.Size(100, 28);
            this.btnSelectEncapFlow2.TabIndex = 1;
            this.btnSelectEncapFlow2.Text = "Flow 2";
            this.btnSelectEncapFlow2.UseVisualStyleBackColor = true;
            this.btnSelectEncapFlow2.Click += new System.EventHandler(this.btnSelectEncapFlow_Click);
            // 
            // btnSelectEncapFlow3
            // 
            this.btnSelectEncapFlow3.Location = new System.Drawing.Point(232, 22);
            this.btnSelectEncapFlow3.Name = "btnSelectEncapFlow3";
            this.btnSelectEncapFlow3.Size = new System.Drawing.Size(100, 28);
            this.btnSelectEncapFlow3.TabIndex = 2;
            this.btnSelectEncapFlow3.Text = "Flow 3";
            this.btnSelectEncapFlow3.UseVisualStyleBackColor = true;
            this.btnSelectEncapFlow3.Click += new System.EventHandler(this.btnSelectEncapFlow_Click);
            // 
            // btnSelectEncapFlow4
            // 
            this.btnSelectEncapFlow4.Location = new System.Drawing.Point(342, 22);
            this.btnSelectEncapFlow4.Name = "btnSelectEncapFlow4";
            this.btnSelectEncapFlow4.Size = new System.Drawing.Size(100, 28);
            this.btnSelectEncapFlow4.TabIndex = 3;
            this.btnSelectEncapFlow4.Text = "Flow 4";
            this.btnSelectEncapFlow4.UseVisualStyleBackColor = true;
            this.btnSelectEncapFlow4.Click += new System.EventHandler(this.btnSelectEncapFlow_Click);
            // 
            // label208
            // 
            this.label208.AutoSize = true;
            this.label208.Location = new System.Drawing.Point(12, 100);
            this.label208.Name = "label208";
            this.label208.TabIndex = 1;
            this.label208.Text = "Number of channels:";
            // 
            // comboBoxNbrAudCh
            // 
            this.comboBoxNbrAudCh.DropDownStyle = System.Windows.Forms.ComboBoxStyle.DropDownList;
            this.comboBoxNbrAudCh.FormattingEnabled = true;
            this.comboBoxNbrAudCh.Items.AddRange(new object[] {
                        "0",
                        "1",
                        "2",
                        "3",
                        "4",
                        "5",
                        "6",
                        "7",
                        "8",
                        "9",
                        "10",
                        "11",
                        "12",
                        "13",
                        "14",
                        "15",
                        "16"});
            this.comboBoxNbrAudCh.Location = new System.Drawing.Point(150, 97);
            this.comboBoxNbrAudCh.Name = "comboBoxNbrAudCh";
            this.comboBoxNbrAudCh.Size = new System.Drawing.Size(70, 21);
            this.comboBoxNbrAudCh.TabIndex = 2;
            this.comboBoxNbrAudCh.SelectedValueChanged += new System.EventHandler(this.comboBoxNbrAudCh_SelectedValueChanged);
            // 
            // groupBox34
            // 
            this.groupBox34.Controls.Add(this.label133);
            this.groupBox34.Controls.Add(this.btnAudCh1);
            this.groupBox34.Controls.Add(this.btnAudCh2);
            this.groupBox34.Controls.Add(this.btnAudCh3);
            this.groupBox34.Controls.Add(this.btnAudCh4);
            this.groupBox34.Controls.Add(this.btnAudCh5);
            this.groupBox34.Controls.Add(this.btnAudCh6);
            this.groupBox34.Controls.Add(this.btnAudCh7);
            this.groupBox34.Controls.Add(this.btnAudCh8);
            this.groupBox34.Controls.Add(this.btnAudCh9);
            this.groupBox34.Controls.Add(this.btnAudCh10);
            this.groupBox34.Controls.Add(this.btnAudCh11);
            this.groupBox34.Controls.Add(this.btnAudCh12);
            this.groupBox34.Controls.Add(this.btnAudCh13);
            this.groupBox34.Controls.Add(this.btnAudCh14);
            this.groupBox34.Controls.Add(this.btnAudCh15);
            this.groupBox34.Controls.Add(this.btnAudCh16);
            this.groupBox34.Location = new System.Drawing.Point(12, 135);
            this.groupBox34.Name = "groupBox34";
            this.groupBox34.Size = new System.Drawing.Size(456, 130);
            this.groupBox34.TabIndex = 3;
            this.groupBox34.Text = "Source channel";
            // 
            // label133
            // 
            this.label133.AutoSize = true;
            this.label133.Location = new System.Drawing.Point(12, 22);
            this.label133.Name = "label133";
            this.label133.TabIndex = 0;
            this.label133.Text = "Assign to the selected channel:";
            // 
            // btnAudCh1
            // 
            this.btnAudCh1.Location = new System.Drawing.Point(12, 45);
            this.btnAudCh1.Name = "btnAudCh1";
            this.btnAudCh1.Size = new System.Drawing.Size(50, 30);
            this.btnAudCh1.TabIndex = 1;
            this.btnAudCh1.Text = "1";
            this.btnAudCh1.UseVisualStyleBackColor = true;
            this.btnAudCh1.Click += new System.EventHandler(this.btnAudCh_Click);
            // 
            // btnAudCh2
            // 
            this.btnAudCh2.Location = new System.Drawing.Point(67, 45);
            this.btnAudCh2.Name = "btnAudCh2";
            this.btnAudCh2.Size = new System.Drawing.Size(50, 30);
            this.btnAudCh2.TabIndex = 2;
            this.btnAudCh2.Text = "2";
            this.btnAudCh2.UseVisualStyleBackColor = true;
            this.btnAudCh2.Click += new System.EventHandler(this.btnAudCh_Click);
            // 
            // btnAudCh3
            // 
            this.btnAudCh3.Location = new System.Drawing.Point(122, 45);
            this.btnAudCh3.Name = "btnAudCh3";
            this.btnAudCh3.Size = new System.Drawing.Size(50, 30);
            this.btnAudCh3.TabIndex = 3;
            this.btnAudCh3.Text = "3";
            this.btnAudCh3.UseVisualStyleBackColor = true;
            this.btnAudCh3.Click += new System.EventHandler(this.btnAudCh_Click);
            // 
            // btnAudCh4
            // 
            this.btnAudCh4.Location = new System.Drawing.Point(177, 45);
            this.btnAudCh4.Name = "btnAudCh4";
            this.btnAudCh4.Size = new System.Drawing.Size(50, 30);
            this.btnAudCh4.TabIndex = 4;
            this.btnAudCh4.Text = "4";
            this.btnAudCh4.UseVisualStyleBackColor = true;
            this.btnAudCh4.Click += new System.EventHandler(this.btnAudCh_Click);
            // 
            // btnAudCh5
            // 
            this.btnAudCh5.Location = new System.Drawing.Point(232, 45);
            this.btnAudCh5.Name = "btnAudCh5";
            this.btnAudCh5.Size = new System.Drawing.Size(50, 30);
            this.btnAudCh5.TabIndex = 5;
            this.btnAudCh5.Text = "5";
            this.btnAudCh5.UseVisualStyleBackColor = true;
            this.btnAudCh5.Click += new System.EventHandler(this.btnAudCh_Click);
            // 
            // btnAudCh6
            // 
            this.btnAudCh6.Location = new System.Drawing.Point(287, 45);
            this.btnAudCh6.Name = "btnAudCh6";
            this.btnAudCh6.Size = new System.Drawing.Size(50, 30);
            this.btnAudCh6.TabIndex = 6;
            this.btnAudCh6.Text = "6";
            this.btnAudCh6.UseVisualStyleBackColor = true;
            this.btnAudCh6.Click += new System.EventHandler(this.btnAudCh_Click);
            // 
            // btnAudCh7
            // 
            this.btnAudCh7.Location = new System.Drawing.Point(342, 45);
            this.btnAudCh7.Name = "btnAudCh7";
            this.btnAudCh7.Size = new System.Drawing.Size(50, 30);
            this.btnAudCh7.TabIndex = 7;
            this.btnAudCh7.Text = "7";
            this.btnAudCh7.UseVisualStyleBackColor = true;
            this.btnAudCh7.Click += new System.EventHandler(this.btnAudCh_Click);
            // 
            // btnAudCh8
            // 
            this.btnAudCh8.Location = new System.Drawing.Point(397, 45);
            this.btnAudCh8.Name = "btnAudCh8";
            this.btnAudCh8.Size = new System.Drawing.Size(50, 30);
            this.btnAudCh8.TabIndex = 8;
            this.btnAudCh8.Text = "8";
            this.btnAudCh8.UseVisualStyleBackColor = true;
            this.btnAudCh8.Click += new System.EventHandler(this.btnAudCh_Click);
            // 
            // btnAudCh9
            // 
            this.btnAudCh9.Location = new System.Drawing.Point(12, 83);
            this.btnAudCh9.Name = "btnAudCh9";
            this.btnAudCh9.Size = new System.Drawing.Size(50, 30);
            this.btnAudCh9.TabIndex = 9;
            this.btnAudCh9.Text = "9";
            this.btnAudCh9.UseVisualStyleBackColor = true;
            this.btnAudCh9.Click += new System.EventHandler(this.btnAudCh_Click);
            // 
            // btnAudCh10
            // 
            this.btnAudCh10.Location = new System.Drawing.Point(67, 83);
            this.btnAudCh10.Name = "btnAudCh10";
            this.btnAudCh10.Size = new System.Drawing.Size(50, 30);
            this.btnAudCh10.TabIndex = 10;
            this.btnAudCh10.Text = "10";
            this.btnAudCh10.UseVisualStyleBackColor = true;
            this.btnAudCh10.Click += new System.EventHandler(this.btnAudCh_Click);
            // 
            // btnAudCh11
            // 
            this.btnAudCh11.Location = new System.Drawing.Point(122, 83);
            this.btnAudCh11.Name = "btnAudCh11";
            this.btnAudCh11.Size = new System.Drawing.Size(50, 30);
            this.btnAudCh11.TabIndex = 11;
            this.btnAudCh11.Text = "11";
            this.btnAudCh11.UseVisualStyleBackColor = true;
            this.btnAudCh11.Click += new System.EventHandler(this.btnAudCh_Click);
            // 
            // btnAudCh12
            // 
            this.btnAudCh12.Location = new System.Drawing.Point(177, 83);
            this.btnAudCh12.Name = "btnAudCh12";
            this.btnAudCh12.Size = new System.Drawing.Size(50, 30);
            this.btnAudCh12.TabIndex = 12;
            this.btnAudCh12.Text = "12";
            this.btnAudCh12.UseVisualStyleBackColor = true;
            this.btnAudCh12.Click += new System.EventHandler(this.btnAudCh_Click);
            // 
            // btnAudCh13
            // 
            this.btnAudCh13.Location = new System.Drawing.Point(232, 83);
            this.btnAudCh13.Name = "btnAudCh13";
            this.btnAudCh13.Size = new System.Drawing.Size(50, 30);
            this.btnAudCh13.TabIndex = 13;
            this.btnAudCh13.Text = "13";
            this.btnAudCh13.UseVisualStyleBackColor = true;
            this.btnAudCh13.Click += new System.EventHandler(this.btnAudCh_Click);
            // 
            // btnAudCh14
            // 
            this.btnAudCh14.Location = new System.Drawing.Point(287, 83);
            this.btnAudCh14.Name = "btnAudCh14";
            this.btnAudCh14.Size = new System.Drawing.Size(50, 30);
            this.btnAudCh14.TabIndex = 14;
            this.btnAudCh14.Text = "14";
            this.btnAudCh14.UseVisualStyleBackColor = true;
            this.btnAudCh14.Click += new System.EventHandler(this.btnAudCh_Click);
            // 
            // btnAudCh15
            // 
            this.btnAudCh15.Location = new System.Drawing.Point(342, 83);
            this.btnAudCh15.Name = "btnAudCh15";
            this.btnAudCh15.Size = new System.Drawing.Size(50, 30);
            this.btnAudCh15.TabIndex = 15;
            this.btnAudCh15.Text = "15";
            this.btnAudCh15.UseVisualStyleBackColor = true;
            this.btnAudCh15.Click += new System.EventHandler(this.btnAudCh_Click);
            // 
            // btnAudCh16
            // 
            this.btnAudCh16.Location = new System.Drawing.Point(397, 83);
            this.btnAudCh16.Name = "btnAudCh16";
            this.btnAudCh16.Size = new System.Drawing.Size(50, 30);
            this.btnAudCh16.TabIndex = 16;
            this.btnAudCh16.Text = "16";
            this.btnAudCh16.UseVisualStyleBackColor = true;
            this.btnAudCh16.Click += new System.EventHandler(this.btnAudCh_Click);
            // 
            // tabPageAncillary
            // 
            this.tabPageAncillary.Controls.Add(this.groupBoxAnc);
            this.tabPageAncillary.Controls.Add(this.btnGetAncParams);
            this.tabPageAncillary.Controls.Add(this.btnSetAncParams);
            this.tabPageAncillary.Location = new System.Drawing.Point(4, 22);
            this.tabPageAncillary.Name = "tabPageAncillary";
            this.tabPageAncillary.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageAncillary.Size = new System.Drawing.Size(1040, 650);
            this.tabPageAncillary.Text = "Ancillary";
            this.tabPageAncillary.UseVisualStyleBackColor = true;
            // 
            // groupBoxAnc
            // 
            this.groupBoxAnc.Controls.Add(this.groupBox10);
            this.groupBoxAnc.Controls.Add(this.groupBox8);
            this.groupBoxAnc.Location = new System.Drawing.Point(6, 6);
            this.groupBoxAnc.Name = "groupBoxAnc";
            this.groupBoxAnc.Size = new System.Drawing.Size(1020, 395);
            this.groupBoxAnc.TabIndex = 0;
            this.groupBoxAnc.Text = "Channel 1";
            // 
            // groupBox10
            // 
            this.groupBox10.Controls.Add(this.label29);
            this.groupBox10.Controls.Add(this.txtBoxPriAncFlowName);
            this.groupBox10.Controls.Add(this.checkBoxPriAncFlowStatus);
            this.groupBox10.Controls.Add(this.label30);
            this.groupBox10.Controls.Add(this.txtBoxPriAncDstMAC);
            this.groupBox10.Controls.Add(this.label31);
            this.groupBox10.Controls.Add(this.txtBoxPriAncSrcIP);
            this.groupBox10.Controls.Add(this.txtBoxPriAncSrcPort);
            this.groupBox10.Controls.Add(this.label33);
            this.groupBox10.Controls.Add(this.txtBoxPriAncDstIP);
            this.groupBox10.Controls.Add(this.txtBoxPriAncDstPort);
            this.groupBox10.Controls.Add(this.groupBoxPriAncPacketFiltering);
            this.groupBox10.Location = new System.Drawing.Point(10, 20);
            this.groupBox10.Name = "groupBox10";
            this.groupBox10.Size = new System.Drawing.Size(495, 360);
            this.groupBox10.TabIndex = 0;
            this.groupBox10.Text = "Primary stream";
            // 
            // label29
            // 
            this.label29.AutoSize = true;
            this.label29.Location = new System.Drawing.Point(12, 30);
            this.label29.Name = "label29";
            this.label29.TabIndex = 0;
            this.label29.Text = "Flow name:";
            // 
            // txtBoxPriAncFlowName
            // 
            this.txtBoxPriAncFlowName.Location = new System.Drawing.Point(160, 27);
            this.txtBoxPriAncFlowName.Name = "txtBoxPriAncFlowName";
            this.txtBoxPriAncFlowName.Size = new System.Drawing.Size(200, 20);
            this.txtBoxPriAncFlowName.TabIndex = 1;
            this.txtBoxPriAncFlowName.TextChanged += new System.EventHandler(this.txtBoxPriAncFlowName_TextChanged);
            // 
            // checkBoxPriAncFlowStatus
            // 
            this.checkBoxPriAncFlowStatus.Location = new System.Drawing.Point(375, 28);
            this.checkBoxPriAncFlowStatus.Name = "checkBoxPriAncFlowStatus";
            this.checkBoxPriAncFlowStatus.Size = new System.Drawing.Size(100, 20);
            this.checkBoxPriAncFlowStatus.TabIndex = 2;
            this.checkBoxPriAncFlowStatus.Text = "Flow active";
            this.checkBoxPriAncFlowStatus.UseVisualStyleBackColor = true;
            this.checkBoxPriAncFlowStatus.CheckedChanged += new System.EventHandler(this.checkBoxPriAncFlowStatus_CheckedChanged);
            // 
            // label30
            // 
            this.label30.AutoSize = true;
            this.label30.Location = new System.Drawing.Point(12, 60);
            this.label30.Name = "label30";
            this.label30.TabIndex = 3;
            this.label30.Text = "Destination MAC:";
            // 
            // txtBoxPriAncDstMAC
            // 
            this.txtBoxPriAncDstMAC.Location = new System.Drawing.Point(160, 57);
            this.txtBoxPriAncDstMAC.Name = "txtBoxPriAncDstMAC";
            this.txtBoxPriAncDstMAC.ReadOnly = true;
            this.txtBoxPriAncDstMAC.Size = new System.Drawing.Size(200, 20);
            this.txtBoxPriAncDstMAC.TabIndex = 4;
            // 
            // label31
            // 
            this.label31.AutoSize = true;
            this.label31.Location = new System.Drawing.Point(12, 90);
            this.label31.Name = "label31";
            this.label31.TabIndex = 5;
            this.label31.Text = "Source IP / UDP port:";
            // 
            // txtBoxPriAncSrcIP
            // 
            this.txtBoxPriAncSrcIP.Location = new System.Drawing.Point(160, 87);
            this.txtBoxPriAncSrcIP.Name = "txtBoxPriAncSrcIP";
            this.txtBoxPriAncSrcIP.Size = new System.Drawing.Size(130, 20);
            this.txtBoxPriAncSrcIP.TabIndex = 6;
            this.txtBoxPriAncSrcIP.TextChanged += new System.EventHandler(this.txtBoxPriAncSrcIP_TextChanged);
            this.txtBoxPriAncSrcIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IpTextBox_KeyPress);
            // 
            // txtBoxPriAncSrcPort
            // 
            this.txtBoxPriAncSrcPort.Location = new System.Drawing.Point(300, 87);
            this.txtBoxPriAncSrcPort.Name = "txtBoxPriAncSrcPort";
            this.txtBoxPriAncSrcPort.Size = new System.Drawing.Size(60, 20);
            this.txtBoxPriAncSrcPort.TabIndex = 7;
            this.txtBoxPriAncSrcPort.TextChanged += new System.EventHandler(this.txtBoxPriAncSrcPort_TextChanged);
            this.txtBoxPriAncSrcPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumbersTextBox_KeyPress);
            // 
            // label33
            // 
            this.label33.AutoSize = true;
            this.label33.Location = new System.Drawing.Point(12, 120);
            this.label33.Name = "label33";
            this.label33.TabIndex = 8;
            this.label33.Text = "Destination IP / UDP port:";
            // 
            // txtBoxPriAncDstIP
            // 
            this.txtBoxPriAncDstIP.Location = new System.Drawing.Point(160, 117);
            this.txtBoxPriAncDstIP.Name = "txtBoxPriAncDstIP";
            this.txtBoxPriAncDstIP.Size = new System.Drawing.Size(130, 20);
            this.txtBoxPriAncDstIP.TabIndex = 9;
            this.txtBoxPriAncDstIP.TextChanged += new System.EventHandler(this.txtBoxPriAncDstIP_TextChanged);
            this.txtBoxPriAncDstIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IpTextBox_KeyPress);
            // 
            // txtBoxPriAncDstPort
            // 
            this.txtBoxPriAncDstPort.Location = new System.Drawing.Point(300, 117);
            this.txtBoxPriAncDstPort.Name = "txtBoxPriAncDstPort";
            this.txtBoxPriAncDstPort.Size = new System.Drawing.Size(60, 20);
            this.txtBoxPriAncDstPort.TabIndex = 10;
            this.txtBoxPriAncDstPort.TextChanged += new System.EventHandler(this.txtBoxPriAncDstPort_TextChanged);
            this.txtBoxPriAncDstPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumbersTextBox_KeyPress);
            // 
            // checkedListBoxPriAncPacketFiltering
            // 
            this.checkedListBoxPriAncPacketFiltering.CheckOnClick = true;
            this.checkedListBoxPriAncPacketFiltering.FormattingEnabled = true;
            this.checkedListBoxPriAncPacketFiltering.Items.AddRange(new object[] {
                        "Source IP",
                        "Source UDP Port",
                        "Destination IP",
                        "Destination UDP Port",
                        "Destination MAC",
                        "VLAN"});
            this.checkedListBoxPriAncPacketFiltering.Location = new System.Drawing.Point(10, 20);
            this.checkedListBoxPriAncPacketFiltering.Name = "checkedListBoxPriAncPacketFiltering";
            this.checkedListBoxPriAncPacketFiltering.Size = new System.Drawing.Size(230, 100);
            this.checkedListBoxPriAncPacketFiltering.TabIndex = 0;
            this.checkedListBoxPriAncPacketFiltering.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxPriAncPacketFiltering_SelectedIndexChanged);
            // 
            // groupBox8
            // 
            this.groupBox8.Controls.Add(this.label2);
            this.groupBox8.Controls.Add(this.txtBoxSecAncFlowName);
            this.groupBox8.Controls.Add(this.checkBoxSecAncFlowStatus);
            this.groupBox8.Controls.Add(this.label4);
            this.groupBox8.Controls.Add(this.txtBoxSecAncDstMAC);
            this.groupBox8.Controls.Add(this.label5);
            this.groupBox8.Controls.Add(this.txtBoxSecAncSrcIP);
            this.groupBox8.Controls.Add(this.txtBoxSecAncSrcPort);
            this.groupBox8.Controls.Add(this.label28);
            this.groupBox8.Controls.Add(this.txtBoxSecAncDstIP);
            this.groupBox8.Controls.Add(this.txtBoxSecAncDstPort);
            this.groupBox8.Controls.Add(this.groupBoxSecAncPacketFiltering);
            this.groupBox8.Location = new System.Drawing.Point(515, 20);
            this.groupBox8.Name = "groupBox8";
            this.groupBox8.Size = new System.Drawing.Size(495, 360);
            this.groupBox8.TabIndex = 1;
            this.groupBox8.Text = "Secondary stream";
            // 
            // label2
            // 
            this.label2.AutoSize = true;
            this.label2.Location = new System.Drawing.Point(12, 30);
            this.label2.Name = "label2";
            this.label2.TabIndex = 0;
            this.label2.Text = "Flow name:";
            // 
            // txtBoxSecAncFlowName
            // 
            this.txtBoxSecAncFlowName.Location = new System.Drawing.Point(160, 27);
            this.txtBoxSecAncFlowName.Name = "txtBoxSecAncFlowName";
            this.txtBoxSecAncFlowName.Size = new System.Drawing.Size(200, 20);
            this.txtBoxSecAncFlowName.TabIndex = 1;
            this.txtBoxSecAncFlowName.TextChanged += new System.EventHandler(this.txtBoxSecAncFlowName_TextChanged);
            // 
            // checkBoxSecAncFlowStatus
            // 
            this.checkBoxSecAncFlowStatus.Location = new System.Drawing.Point(375, 28);
            this.checkBoxSecAncFlowStatus.Name = "checkBoxSecAncFlowStatus";
            this.checkBoxSecAncFlowStatus.Size = new System.Drawing.Size(100, 20);
            this.checkBoxSecAncFlowStatus.TabIndex = 2;
            this.checkBoxSecAncFlowStatus.Text = "Flow active";
            this.checkBoxSecAncFlowStatus.UseVisualStyleBackColor = true;
            this.checkBoxSecAncFlowStatus.CheckedChanged += new System.EventHandler(this.checkBoxSecAncFlowStatus_CheckedChanged);
            // 
            // label4
            // 
            this.label4.AutoSize = true;
            this.label4.Location = new System.Drawing.Point(12, 60);
            this.label4.Name = "label4";
            this.label4.TabIndex = 3;
            this.label4.Text = "Destination MAC:";
            // 
            // txtBoxSecAncDstMAC
            // 
            this.txtBoxSecAncDstMAC.Location = new System.Drawing.Point(160, 57);
            this.txtBoxSecAncDstMAC.Name = "txtBoxSecAncDstMAC";
            this.txtBoxSecAncDstMAC.ReadOnly = true;
            this.txtBoxSecAncDstMAC.Size = new System.Drawing.Size(200, 20);
            this.txtBoxSecAncDstMAC.TabIndex = 4;
            // 
            // label5
            // 
            this.label5.AutoSize = true;
            this.label5.Location = new System.Drawing.Point(12, 90);
            this.label5.Name = "label5";
            this.label5.TabIndex = 5;
            this.label5.Text = "Source IP / UDP port:";
            // 
            // txtBoxSecAncSrcIP
            // 
            this.txtBoxSecAncSrcIP.Location = new System.Drawing.Point(160, 87);
            this.txtBoxSecAncSrcIP.Name = "txtBoxSecAncSrcIP";
            this.txtBoxSecAncSrcIP.Size = new System.Drawing.Size(130, 20);
            this.txtBoxSecAncSrcIP.TabIndex = 6;
            this.txtBoxSecAncSrcIP.TextChanged += new System.EventHandler(this.txtBoxSecAncSrcIP_TextChanged);
            this.txtBoxSecAncSrcIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IpTextBox_KeyPress);
            // 
            // txtBoxSecAncSrcPort
            // 
            this.txtBoxSecAncSrcPort.Location = new System.Drawing.Point(300, 87);
            this.txtBoxSecAncSrcPort.Name = "txtBoxSecAncSrcPort";
            this.txtBoxSecAncSrcPort.Size = new System.Drawing.Size(60, 20);
            this.txtBoxSecAncSrcPort.TabIndex = 7;
            this.txtBoxSecAncSrcPort.TextChanged += new System.EventHandler(this.txtBoxSecAncSrcPort_TextChanged);
            this.txtBoxSecAncSrcPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumbersTextBox_KeyPress);
            // 
            // label28
            // 
            this.label28.AutoSize = true;
            this.label28.Location = new System.Drawing.Point(12, 120);
            this.label28.Name = "label28";
            this.label28.TabIndex = 8;
            this.label28.Text = "Destination IP / UDP port:";
            // 
            // txtBoxSecAncDstIP
            // 
            this.txtBoxSecAncDstIP.Location = new System.Drawing.Point(160, 117);
            this.txtBoxSecAncDstIP.Name = "txtBoxSecAncDstIP";
            this.txtBoxSecAncDstIP.Size = new System.Drawing.Size(130, 20);
            this.txtBoxSecAncDstIP.TabIndex = 9;
            this.txtBoxSecAncDstIP.TextChanged += new System.EventHandler(this.txtBoxSecAncDstIP_TextChanged);
            this.txtBoxSecAncDstIP.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IpTextBox_KeyPress);
            // 
            // txtBoxSecAncDstPort
            // 
            this.txtBoxSecAncDstPort.Location = new System.Drawing.Point(300, 117);
            this.txtBoxSecAncDstPort.Name = "txtBoxSecAncDstPort";
            this.txtBoxSecAncDstPort.Size = new System.Drawing.Size(60, 20);
            this.txtBoxSecAncDstPort.TabIndex = 10;
            this.txtBoxSecAncDstPort.TextChanged += new System.EventHandler(this.txtBoxSecAncDstPort_TextChanged);
            this.txtBoxSecAncDstPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumbersTextBox_KeyPress);
            // 
            // groupBoxSecAncPacketFiltering
            // 
            this.groupBoxSecAncPacketFiltering.Controls.Add(this.checkedListBoxSecAncPacketFiltering);
            this.groupBoxSecAncPacketFiltering.Location = new System.Drawing.Point(12, 155);
            this.groupBoxSecAncPacketFiltering.Name = "groupBoxSecAncPacketFiltering";
            this.groupBoxSecAncPacketFiltering.Size = new System.Drawing.Size(250, 130);
            this.groupBoxSecAncPacketFiltering.TabIndex = 11;
            this.groupBoxSecAncPacketFiltering.Text = "Packet filtering";
            // 
            // checkedListBoxSecAncPacketFiltering
            // 
            this.checkedListBoxSecAncPacketFiltering.CheckOnClick = true;
            this.checkedListBoxSecAncPacketFiltering.FormattingEnabled = true;
            this.checkedListBoxSecAncPacketFiltering.Items.AddRange(new object[] {
                        "Source IP",
                        "Source UDP Port",
                        "Destination IP",
                        "Destination UDP Port",
                        "Destination MAC",
                        "VLAN"});
            this.checkedListBoxSecAncPacketFiltering.Location = new System.Drawing.Point(10, 20);
            this.checkedListBoxSecAncPacketFiltering.Name = "checkedListBoxSecAncPacketFiltering";
            this.checkedListBoxSecAncPacketFiltering.Size = new System.Drawing.Size(230, 100);
            this.checkedListBoxSecAncPacketFiltering.TabIndex = 0;
            this.checkedListBoxSecAncPacketFiltering.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxSecAncPacketFiltering_SelectedIndexChanged);
            // 
            // btnGetAncParams
            // 
            this.btnGetAncParams.Location = new System.Drawing.Point(6, 590);
            this.btnGetAncParams.Name = "btnGetAncParams";
            this.btnGetAncParams.Size = new System.Drawing.Size(100, 28);
            this.btnGetAncParams.TabIndex = 1;
            this.btnGetAncParams.Text = "Get";
            this.btnGetAncParams.UseVisualStyleBackColor = true;
            this.btnGetAncParams.Click += new System.EventHandler(this.btnGetAncParams_Click);
            // 
            // btnSetAncParams
            // 
            this.btnSetAncParams.Location = new System.Drawing.Point(112, 590);
            this.btnSetAncParams.Name = "btnSetAncParams";
            this.btnSetAncParams.Size = new System.Drawing.Size(100, 28);
            this.btnSetAncParams.TabIndex = 2;
            this.btnSetAncParams.Text = "Set";
            this.btnSetAncParams.UseVisualStyleBackColor = true;
            this.btnSetAncParams.Click += new System.EventHandler(this.btnSetAncParams_Click);
            // 
            // tabPageNMOS
            // 
            this.tabPageNMOS.Controls.Add(this.groupBox6);
            this.tabPageNMOS.Controls.Add(this.btnGetNMOSParams);
            this.tabPageNMOS.Controls.Add(this.btnSetNMOSParams);
            this.tabPageNMOS.Location = new System.Drawing.Point(4, 22);
            this.tabPageNMOS.Name = "tabPageNMOS";
            this.tabPageNMOS.Padding = new System.Windows.Forms.Padding(3);
            this.tabPageNMOS.Size = new System.Drawing.Size(1040, 650);
            this.tabPageNMOS.Text = "NMOS";
            this.tabPageNMOS.UseVisualStyleBackColor = true;
            // 
            // groupBox6
            // 
            this.groupBox6.Controls.Add(this.label50);
            this.groupBox6.Controls.Add(this.labelNMOSStat);
            this.groupBox6.Controls.Add(this.label49);
            this.groupBox6.Controls.Add(this.checkedListBoxNMOSRegistryMode);
            this.groupBox6.Controls.Add(this.label56);
            this.groupBox6.Controls.Add(this.textBoxNMOSRegistryAddress);
            this.groupBox6.Controls.Add(this.label54);
            this.groupBox6.Controls.Add(this.textBoxNMOSRegistryPort);
            this.groupBox6.Controls.Add(this.checkBoxNMOSMDNS);
            this.groupBox6.Controls.Add(this.label53);
            this.groupBox6.Controls.Add(this.textBoxNMOSDNSServAddr);
            this.groupBox6.Controls.Add(this.label52);
            this.groupBox6.Controls.Add(this.textBoxNMOSMDNSServAddr);
            this.groupBox6.Controls.Add(this.label51);
            this.groupBox6.Controls.Add(this.textBoxNMOSDNSRegService);
            this.groupBox6.Controls.Add(this.label39);
            this.groupBox6.Controls.Add(this.textBoxNMOSUptime);
            this.groupBox6.Controls.Add(this.label57);
            this.groupBox6.Controls.Add(this.textBoxNMOSConnectionCount);
            this.groupBox6.Location = new System.Drawing.Point(6, 6);
            this.groupBox6.Name = "groupBox6";
            this.groupBox6.Size = new System.Drawing.Size(660, 380);
            this.groupBox6.TabIndex = 0;
            this.groupBox6.Text = "NMOS registration";
            // 
            // label50
            // 
            this.label50.AutoSize = true;
            this.label50.Location = new System.Drawing.Point(12, 30);
            this.label50.Name = "label50";
            this.label50.TabIndex = 0;
            this.label50.Text = "Registry status:";
            // 
            // labelNMOSStat
            // 
            this.labelNMOSStat.AutoSize = true;
            this.labelNMOSStat.Location = new System.Drawing.Point(170, 30);
            this.labelNMOSStat.Name = "labelNMOSStat";
            this.labelNMOSStat.TabIndex = 1;
            this.labelNMOSStat.Text = "-";
            // 
            // label49
            // 
            this.label49.AutoSize = true;
            this.label49.Location = new System.Drawing.Point(12, 60);
            this.label49.Name = "label49";
            this.label49.TabIndex = 2;
            this.label49.Text = "Registry mode:";
            // 
            // checkedListBoxNMOSRegistryMode
            // 
            this.checkedListBoxNMOSRegistryMode.CheckOnClick = true;
            this.checkedListBoxNMOSRegistryMode.FormattingEnabled = true;
            this.checkedListBoxNMOSRegistryMode.Items.AddRange(new object[] {
                        "Auto",
                        "Manual"});
            this.checkedListBoxNMOSRegistryMode.Location = new System.Drawing.Point(170, 57);
            this.checkedListBoxNMOSRegistryMode.Name = "checkedListBoxNMOSRegistryMode";
            this.checkedListBoxNMOSRegistryMode.Size = new System.Drawing.Size(150, 36);
            this.checkedListBoxNMOSRegistryMode.TabIndex = 3;
            this.checkedListBoxNMOSRegistryMode.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxNMOSRegistryMode_SelectedIndexChanged);
            // 
            // label56
            // 
            this.label56.AutoSize = true;
            this.label56.Location = new System.Drawing.Point(12, 105);
            this.label56.Name = "label56";
            this.label56.TabIndex = 4;
            this.label56.Text = "Registry address:";
            // 
            // textBoxNMOSRegistryAddress
            // 
            this.textBoxNMOSRegistryAddress.Location = new System.Drawing.Point(170, 102);
            this.textBoxNMOSRegistryAddress.Name = "textBoxNMOSRegistryAddress";
            this.textBoxNMOSRegistryAddress.Size = new System.Drawing.Size(130, 20);
            this.textBoxNMOSRegistryAddress.TabIndex = 5;
            this.textBoxNMOSRegistryAddress.TextChanged += new System.EventHandler(this.textBoxNMOSRegistryAddress_TextChanged);
            this.textBoxNMOSRegistryAddress.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IpTextBox_KeyPress);
            // 
            // label54
            // 
            this.label54.AutoSize = true;
            this.label54.Location = new System.Drawing.Point(12, 135);
            this.label54.Name = "label54";
            this.label54.TabIndex = 6;
            this.label54.Text = "Registry port:";
            // 
            // textBoxNMOSRegistryPort
            // 
            this.textBoxNMOSRegistryPort.Location = new System.Drawing.Point(170, 132);
            this.textBoxNMOSRegistryPort.Name = "textBoxNMOSRegistryPort";
            this.textBoxNMOSRegistryPort.Size = new System.Drawing.Size(60, 20);
            this.textBoxNMOSRegistryPort.TabIndex = 7;
            this.textBoxNMOSRegistryPort.TextChanged += new System.EventHandler(this.textBoxNMOSRegistryPort_TextChanged);
            this.textBoxNMOSRegistryPort.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumbersTextBox_KeyPress);
            // 
            // checkBoxNMOSMDNS
            // 
            this.checkBoxNMOSMDNS.Location = new System.Drawing.Point(170, 160);
            this.checkBoxNMOSMDNS.Name = "checkBoxNMOSMDNS";
            this.checkBoxNMOSMDNS.Size = new System.Drawing.Size(150, 20);
            this.checkBoxNMOSMDNS.TabIndex = 8;
            this.checkBoxNMOSMDNS.Text = "mDNS enabled";
            this.checkBoxNMOSMDNS.UseVisualStyleBackColor = true;
            this.checkBoxNMOSMDNS.CheckedChanged += new System.EventHandler(this.checkBoxNMOSMDNS_CheckedChanged);
            // 
            // label53
            // 
            this.label53.AutoSize = true;
            this.label53.Location = new System.Drawing.Point(12, 195);
            this.label53.Name = "label53";
            this.label53.TabIndex = 9;
            this.label53.Text = "DNS server:";
            // 
            // textBoxNMOSDNSServAddr
            // 
            this.textBoxNMOSDNSServAddr.Location = new System.Drawing.Point(170, 192);
            this.textBoxNMOSDNSServAddr.Name = "textBoxNMOSDNSServAddr";
            this.textBoxNMOSDNSServAddr.ReadOnly = true;
            this.textBoxNMOSDNSServAddr.Size = new System.Drawing.Size(130, 20);
            this.textBoxNMOSDNSServAddr.TabIndex = 10;
            this.textBoxNMOSDNSServAddr.TextChanged += new System.EventHandler(this.textBoxNMOSDNSServAddr_TextChanged);
            this.textBoxNMOSDNSServAddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IpTextBox_KeyPress);
            // 
            // label52
            // 
            this.label52.AutoSize = true;
            this.label52.Location = new System.Drawing.Point(12, 225);
            this.label52.Name = "label52";
            this.label52.TabIndex = 11;
            this.label52.Text = "mDNS server:";
            // 
            // textBoxNMOSMDNSServAddr
            // 
            this.textBoxNMOSMDNSServAddr.Location = new System.Drawing.Point(170, 222);
            this.textBoxNMOSMDNSServAddr.Name = "textBoxNMOSMDNSServAddr";
            this.textBoxNMOSMDNSServAddr.Size = new System.Drawing.Size(130, 20);
            this.textBoxNMOSMDNSServAddr.TabIndex = 12;
            this.textBoxNMOSMDNSServAddr.TextChanged += new System.EventHandler(this.textBoxNMOSMDNSServAddr_TextChanged);
            this.textBoxNMOSMDNSServAddr.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.IpTextBox_KeyPress);
            // 
            // label51
            // 
            this.label51.AutoSize = true;
            this.label51.Location = new System.Drawing.Point(12, 255);
            this.label51.Name = "label51";
            this.label51.TabIndex = 13;
            this.label51.Text = "Registry service:";
            // 
            // textBoxNMOSDNSRegService
            // 
            this.textBoxNMOSDNSRegService.Location = new System.Drawing.Point(170, 252);
            this.textBoxNMOSDNSRegService.Name = "textBoxNMOSDNSRegService";
            this.textBoxNMOSDNSRegService.ReadOnly = true;
            this.textBoxNMOSDNSRegService.Size = new System.Drawing.Size(470, 20);
            this.textBoxNMOSDNSRegService.TabIndex = 14;
            this.textBoxNMOSDNSRegService.TextChanged += new System.EventHandler(this.textBoxNMOSDNSRegService_TextChanged);
            // 
            // label39
            // 
            this.label39.AutoSize = true;
            this.label39.Location = new System.Drawing.Point(12, 285);
            this.label39.Name = "label39";
            this.label39.TabIndex = 15;
            this.label39.Text = "Uptime:";
            // 
            // textBoxNMOSUptime
            // 
            this.textBoxNMOSUptime.Location = new System.Drawing.Point(170, 282);
            this.textBoxNMOSUptime.Name = "textBoxNMOSUptime";
            this.textBoxNMOSUptime.ReadOnly = true;
            this.textBoxNMOSUptime.Size = new System.Drawing.Size(130, 20);
            this.textBoxNMOSUptime.TabIndex = 16;
            // 
            // label57
            // 
            this.label57.AutoSize = true;
            this.label57.Location = new System.Drawing.Point(12, 315);
            this.label57.Name = "label57";
            this.label57.TabIndex = 17;
            this.label57.Text = "Connections:";
            // 
            // textBoxNMOSConnectionCount
            // 
            this.textBoxNMOSConnectionCount.Location = new System.Drawing.Point(170, 312);
            this.textBoxNMOSConnectionCount.Name = "textBoxNMOSConnectionCount";
            this.textBoxNMOSConnectionCount.ReadOnly = true;
            this.textBoxNMOSConnectionCount.Size = new System.Drawing.Size(130, 20);
            this.textBoxNMOSConnectionCount.TabIndex = 18;
            // 
            // btnGetNMOSParams
            // 
            this.btnGetNMOSParams.Location = new System.Drawing.Point(6, 590);
            this.btnGetNMOSParams.Name = "btnGetNMOSParams";
            this.btnGetNMOSParams.Size = new System.Drawing.Size(100, 28);
            this.btnGetNMOSParams.TabIndex = 1;
            this.btnGetNMOSParams.Text = "Get";
            this.btnGetNMOSParams.UseVisualStyleBackColor = true;
            this.btnGetNMOSParams.Click += new System.EventHandler(this.btnGetNMOSParams_Click);
            // 
            // btnSetNMOSParams
            // 
            this.btnSetNMOSParams.Location = new System.Drawing.Point(112, 590);
            this.btnSetNMOSParams.Name = "btnSetNMOSParams";
            this.btnSetNMOSParams.Size = new System.Drawing.Size(100, 28);
            this.btnSetNMOSParams.TabIndex = 2;
            this.btnSetNMOSParams.Text = "Set";
            this.btnSetNMOSParams.UseVisualStyleBackColor = true;
            this.btnSetNMOSParams.Click += new System.EventHandler(this.btnSetNMOSParams_Click);
            // 
            // tabPagePTP
            // 
            this.tabPagePTP.Controls.Add(this.groupBox15);
            this.tabPagePTP.Controls.Add(this.groupBox28);
            this.tabPagePTP.Controls.Add(this.groupBox26);
            this.tabPagePTP.Controls.Add(this.btnGetPTP);
            this.tabPagePTP.Controls.Add(this.btnSetPTP);
            this.tabPagePTP.Location = new System.Drawing.Point(4, 22);
            this.tabPagePTP.Name = "tabPagePTP";
            this.tabPagePTP.Padding = new System.Windows.Forms.Padding(3);
            this.tabPagePTP.Size = new System.Drawing.Size(1040, 650);
            this.tabPagePTP.Text = "PTP";
            this.tabPagePTP.UseVisualStyleBackColor = true;
            // 
            // groupBox15
            // 
            this.groupBox15.Controls.Add(this.label123);
            this.groupBox15.Controls.Add(this.checkedListBoxPTP_Mode);
            this.groupBox15.Controls.Add(this.label125);
            this.groupBox15.Controls.Add(this.checkedListBoxPTP_Master);
            this.groupBox15.Controls.Add(this.labelSourceSelection);
            this.groupBox15.Controls.Add(this.checkedListBoxPTP_SourceSelection);
            this.groupBox15.Location = new System.Drawing.Point(6, 6);
            this.groupBox15.Name = "groupBox15";
            this.groupBox15.Size = new System.Drawing.Size(1020, 100);
            this.groupBox15.TabIndex = 0;
            this.groupBox15.Text = "PTP settings";
            // 
            // label123
            // 
            this.label123.AutoSize = true;
            this.label123.Location = new System.Drawing.Point(12, 24);
            this.label123.Name = "label123";
            this.label123.TabIndex = 0;
            this.label123.Text = "Mode:";
            // 
            // checkedListBoxPTP_Mode
            // 
            this.checkedListBoxPTP_Mode.FormattingEnabled = true;
            this.checkedListBoxPTP_Mode.Items.AddRange(new object[] {
                        "Multicast",
                        "Unicast"});
            this.checkedListBoxPTP_Mode.Location = new System.Drawing.Point(12, 42);
            this.checkedListBoxPTP_Mode.Name = "checkedListBoxPTP_Mode";
            this.checkedListBoxPTP_Mode.Size = new System.Drawing.Size(150, 34);
            this.checkedListBoxPTP_Mode.TabIndex = 1;
            this.checkedListBoxPTP_Mode.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxPTP_Mode_SelectedIndexChanged);
            // 
            // label125
            // 
            this.label125.AutoSize = true;
            this.label125.Location = new System.Drawing.Point(200, 24);
            this.label125.Name = "label125";
            this.label125.TabIndex = 2;
            this.label125.Text = "Master selection:";
            // 
            // checkedListBoxPTP_Master
            // 
            this.checkedListBoxPTP_Master.FormattingEnabled = true;
            this.checkedListBoxPTP_Master.Items.AddRange(new object[] {
                        "Auto",
                        "Manual"});
            this.checkedListBoxPTP_Master.Location = new System.Drawing.Point(200, 42);
            this.checkedListBoxPTP_Master.Name = "checkedListBoxPTP_Master";
            this.checkedListBoxPTP_Master.Size = new System.Drawing.Size(150, 34);
            this.checkedListBoxPTP_Master.TabIndex = 3;
            this.checkedListBoxPTP_Master.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxPTP_Master_SelectedIndexChanged);
            // 
            // labelSourceSelection
            // 
            this.labelSourceSelection.AutoSize = true;
            this.labelSourceSelection.Location = new System.Drawing.Point(388, 24);
            this.labelSourceSelection.Name = "labelSourceSelection";
            this.labelSourceSelection.TabIndex = 4;
            this.labelSourceSelection.Text = "Source selection:";
            // 
            // checkedListBoxPTP_SourceSelection
            // 
            this.checkedListBoxPTP_SourceSelection.FormattingEnabled = true;
            this.checkedListBoxPTP_SourceSelection.Items.AddRange(new object[] {
                        "Source 1",
                        "Source 2"});
            this.checkedListBoxPTP_SourceSelection.Location = new System.Drawing.Point(388, 42);
            this.checkedListBoxPTP_SourceSelection.Name = "checkedListBoxPTP_SourceSelection";
            this.checkedListBoxPTP_SourceSelection.Size = new System.Drawing.Size(150, 34);
            this.checkedListBoxPTP_SourceSelection.TabIndex = 5;
            this.checkedListBoxPTP_SourceSelection.SelectedIndexChanged += new System.EventHandler(this.checkedListBoxPTP_SourceSelection_SelectedIndexChanged);
            // 
            // groupBox28
            // 
            this.groupBox28.Controls.Add(this.label111);
            this.groupBox28.Controls.Add(this.labelPriPTPversion);
            this.groupBox28.Controls.Add(this.label106);
            this.groupBox28.Controls.Add(this.labelPriPTPpresent);
            this.groupBox28.Controls.Add(this.label132);
            this.groupBox28.Controls.Add(this.txtBoxPriPTPdomain);
            this.groupBox28.Controls.Add(this.label138);
            this.groupBox28.Controls.Add(this.txtBoxPriPTPvlan);
            this.groupBox28.Controls.Add(this.label141);
            this.groupBox28.Controls.Add(this.txtBoxPriPTPdscp);
            this.groupBox28.Controls.Add(this.label139);
            this.groupBox28.Controls.Add(this.txtBoxPriPTPGrandMasterID);
            this.groupBox28.Controls.Add(this.label140);
            this.groupBox28.Controls.Add(this.labelPriPTPClockID);
            this.groupBox28.Location = new System.Drawing.Point(6, 112);
            this.groupBox28.Name = "groupBox28";
            this.groupBox28.Size = new System.Drawing.Size(505, 250);
            this.groupBox28.TabIndex = 1;
            this.groupBox28.Text = "Primary clock (Source 1)";
            // 
            // label111
            // 
            this.label111.AutoSize = true;
            this.label111.Location = new System.Drawing.Point(12, 28);
            this.label111.Name = "label111";
            this.label111.TabIndex = 0;
            this.label111.Text = "Version:";
            // 
            // labelPriPTPversion
            // 
            this.labelPriPTPversion.AutoSize = true;
            this.labelPriPTPversion.Location = new System.Drawing.Point(130, 28);
            this.labelPriPTPversion.Name = "labelPriPTPversion";
            this.labelPriPTPversion.TabIndex = 1;
            this.labelPriPTPversion.Text = "-";
            // 
            // label106
            // 
            this.label106.AutoSize = true;
            this.label106.Location = new System.Drawing.Point(12, 58);
            this.label106.Name = "label106";
            this.label106.TabIndex = 2;
            this.label106.Text = "Status:";
            // 
            // labelPriPTPpresent
            // 
            this.labelPriPTPpresent.AutoSize = true;
            this.labelPriPTPpresent.Location = new System.Drawing.Point(130, 58);
            this.labelPriPTPpresent.Name = "labelPriPTPpresent";
            this.labelPriPTPpresent.TabIndex = 3;
            this.labelPriPTPpresent.Text = "-";
            // 
            // label132
            // 
            this.label132.AutoSize = true;
            this.label132.Location = new System.Drawing.Point(12, 88);
            this.label132.Name = "label132";
            this.label132.TabIndex = 4;
            this.label132.Text = "Domain:";
            // 
            // txtBoxPriPTPdomain
            // 
            this.txtBoxPriPTPdomain.Location = new System.Drawing.Point(130, 85);
            this.txtBoxPriPTPdomain.Name = "txtBoxPriPTPdomain";
            this.txtBoxPriPTPdomain.Size = new System.Drawing.Size(80, 20);
            this.txtBoxPriPTPdomain.TabIndex = 5;
            this.txtBoxPriPTPdomain.Text = "0";
            this.txtBoxPriPTPdomain.TextChanged += new System.EventHandler(this.txtBoxPriPTPdomain_TextChanged);
            this.txtBoxPriPTPdomain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumbersTextBox_KeyPress);
            // 
            // label138
            // 
            this.label138.AutoSize = true;
            this.label138.Location = new System.Drawing.Point(12, 118);
            this.label138.Name = "label138";
            this.label138.TabIndex = 6;
            this.label138.Text = "VLAN ID:";
            // 
            // txtBoxPriPTPvlan
            // 
            this.txtBoxPriPTPvlan.Location = new System.Drawing.Point(130, 115);
            this.txtBoxPriPTPvlan.Name = "txtBoxPriPTPvlan";
            this.txtBoxPriPTPvlan.Size = new System.Drawing.Size(80, 20);
            this.txtBoxPriPTPvlan.TabIndex = 7;
            this.txtBoxPriPTPvlan.Text = "0";
            this.txtBoxPriPTPvlan.TextChanged += new System.EventHandler(this.txtBoxPriPTPvlan_TextChanged);
            this.txtBoxPriPTPvlan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumbersTextBox_KeyPress);
            // 
            // label141
            // 
            this.label141.AutoSize = true;
            this.label141.Location = new System.Drawing.Point(12, 148);
            this.label141.Name = "label141";
            this.label141.TabIndex = 8;
            this.label141.Text = "DSCP:";
            // 
            // txtBoxPriPTPdscp
            // 
            this.txtBoxPriPTPdscp.Location = new System.Drawing.Point(130, 145);
            this.txtBoxPriPTPdscp.Name = "txtBoxPriPTPdscp";
            this.txtBoxPriPTPdscp.Size = new System.Drawing.Size(80, 20);
            this.txtBoxPriPTPdscp.TabIndex = 9;
            this.txtBoxPriPTPdscp.Text = "0";
            this.txtBoxPriPTPdscp.TextChanged += new System.EventHandler(this.txtBoxPriPTPdscp_TextChanged);
            this.txtBoxPriPTPdscp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumbersTextBox_KeyPress);
            // 
            // label139
            // 
            this.label139.AutoSize = true;
            this.label139.Location = new System.Drawing.Point(12, 178);
            this.label139.Name = "label139";
            this.label139.TabIndex = 10;
            this.label139.Text = "Grand master ID:";
            // 
            // txtBoxPriPTPGrandMasterID
            // 
            this.txtBoxPriPTPGrandMasterID.Location = new System.Drawing.Point(130, 175);
            this.txtBoxPriPTPGrandMasterID.Name = "txtBoxPriPTPGrandMasterID";
            this.txtBoxPriPTPGrandMasterID.ReadOnly = true;
            this.txtBoxPriPTPGrandMasterID.Size = new System.Drawing.Size(200, 20);
            this.txtBoxPriPTPGrandMasterID.TabIndex = 11;
            this.txtBoxPriPTPGrandMasterID.Text = "00-00-00-00-00-00-00-00";
            this.txtBoxPriPTPGrandMasterID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxPTPGrandMasterID_KeyPress);
            // 
            // label140
            // 
            this.label140.AutoSize = true;
            this.label140.Location = new System.Drawing.Point(12, 208);
            this.label140.Name = "label140";
            this.label140.TabIndex = 12;
            this.label140.Text = "Clock ID:";
            // 
            // labelPriPTPClockID
            // 
            this.labelPriPTPClockID.AutoSize = true;
            this.labelPriPTPClockID.Location = new System.Drawing.Point(130, 208);
            this.labelPriPTPClockID.Name = "labelPriPTPClockID";
            this.labelPriPTPClockID.TabIndex = 13;
            this.labelPriPTPClockID.Text = "-";
            // 
            // groupBox26
            // 
            this.groupBox26.Controls.Add(this.label113);
            this.groupBox26.Controls.Add(this.labelSecPTPversion);
            this.groupBox26.Controls.Add(this.label116);
            this.groupBox26.Controls.Add(this.labelSecPTPpresent);
            this.groupBox26.Controls.Add(this.label117);
            this.groupBox26.Controls.Add(this.txtBoxSecPTPdomain);
            this.groupBox26.Controls.Add(this.label119);
            this.groupBox26.Controls.Add(this.txtBoxSecPTPvlan);
            this.groupBox26.Controls.Add(this.label120);
            this.groupBox26.Controls.Add(this.txtBoxSecPTPdscp);
            this.groupBox26.Controls.Add(this.label121);
            this.groupBox26.Controls.Add(this.txtBoxSecPTPGrandMasterID);
            this.groupBox26.Controls.Add(this.label122);
            this.groupBox26.Controls.Add(this.labelSecPTPClockID);
            this.groupBox26.Location = new System.Drawing.Point(521, 112);
            this.groupBox26.Name = "groupBox26";
            this.groupBox26.Size = new System.Drawing.Size(505, 250);
            this.groupBox26.TabIndex = 2;
            this.groupBox26.Text = "Secondary clock (Source 2)";
            // 
            // label113
            // 
            this.label113.AutoSize = true;
            this.label113.Location = new System.Drawing.Point(12, 28);
            this.label113.Name = "label113";
            this.label113.TabIndex = 0;
            this.label113.Text = "Version:";
            // 
            // labelSecPTPversion
            // 
            this.labelSecPTPversion.AutoSize = true;
            this.labelSecPTPversion.Location = new System.Drawing.Point(130, 28);
            this.labelSecPTPversion.Name = "labelSecPTPversion";
            this.labelSecPTPversion.TabIndex = 1;
            this.labelSecPTPversion.Text = "-";
            // 
            // label116
            // 
            this.label116.AutoSize = true;
            this.label116.Location = new System.Drawing.Point(12, 58);
            this.label116.Name = "label116";
            this.label116.TabIndex = 2;
            this.label116.Text = "Status:";
            // 
            // labelSecPTPpresent
            // 
            this.labelSecPTPpresent.AutoSize = true;
            this.labelSecPTPpresent.Location = new System.Drawing.Point(130, 58);
            this.labelSecPTPpresent.Name = "labelSecPTPpresent";
            this.labelSecPTPpresent.TabIndex = 3;
            this.labelSecPTPpresent.Text = "-";
            // 
            // label117
            // 
            this.label117.AutoSize = true;
            this.label117.Location = new System.Drawing.Point(12, 88);
            this.label117.Name = "label117";
            this.label117.TabIndex = 4;
            this.label117.Text = "Domain:";
            // 
            // txtBoxSecPTPdomain
            // 
            this.txtBoxSecPTPdomain.Location = new System.Drawing.Point(130, 85);
            this.txtBoxSecPTPdomain.Name = "txtBoxSecPTPdomain";
            this.txtBoxSecPTPdomain.Size = new System.Drawing.Size(80, 20);
            this.txtBoxSecPTPdomain.TabIndex = 5;
            this.txtBoxSecPTPdomain.Text = "0";
            this.txtBoxSecPTPdomain.TextChanged += new System.EventHandler(this.txtBoxSecPTPdomain_TextChanged);
            this.txtBoxSecPTPdomain.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumbersTextBox_KeyPress);
            // 
            // label119
            // 
            this.label119.AutoSize = true;
            this.label119.Location = new System.Drawing.Point(12, 118);
            this.label119.Name = "label119";
            this.label119.TabIndex = 6;
            this.label119.Text = "VLAN ID:";
            // 
            // txtBoxSecPTPvlan
            // 
            this.txtBoxSecPTPvlan.Location = new System.Drawing.Point(130, 115);
            this.txtBoxSecPTPvlan.Name = "txtBoxSecPTPvlan";
            this.txtBoxSecPTPvlan.Size = new System.Drawing.Size(80, 20);
            this.txtBoxSecPTPvlan.TabIndex = 7;
            this.txtBoxSecPTPvlan.Text = "0";
            this.txtBoxSecPTPvlan.TextChanged += new System.EventHandler(this.txtBoxSecPTPvlan_TextChanged);
            this.txtBoxSecPTPvlan.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumbersTextBox_KeyPress);
            // 
            // label120
            // 
            this.label120.AutoSize = true;
            this.label120.Location = new System.Drawing.Point(12, 148);
            this.label120.Name = "label120";
            this.label120.TabIndex = 8;
            this.label120.Text = "DSCP:";
            // 
            // txtBoxSecPTPdscp
            // 
            this.txtBoxSecPTPdscp.Location = new System.Drawing.Point(130, 145);
            this.txtBoxSecPTPdscp.Name = "txtBoxSecPTPdscp";
            this.txtBoxSecPTPdscp.Size = new System.Drawing.Size(80, 20);
            this.txtBoxSecPTPdscp.TabIndex = 9;
            this.txtBoxSecPTPdscp.Text = "0";
            this.txtBoxSecPTPdscp.TextChanged += new System.EventHandler(this.txtBoxSecPTPdscp_TextChanged);
            this.txtBoxSecPTPdscp.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.NumbersTextBox_KeyPress);
            // 
            // label121
            // 
            this.label121.AutoSize = true;
            this.label121.Location = new System.Drawing.Point(12, 178);
            this.label121.Name = "label121";
            this.label121.TabIndex = 10;
            this.label121.Text = "Grand master ID:";
            // 
            // txtBoxSecPTPGrandMasterID
            // 
            this.txtBoxSecPTPGrandMasterID.Location = new System.Drawing.Point(130, 175);
            this.txtBoxSecPTPGrandMasterID.Name = "txtBoxSecPTPGrandMasterID";
            this.txtBoxSecPTPGrandMasterID.ReadOnly = true;
            this.txtBoxSecPTPGrandMasterID.Size = new System.Drawing.Size(200, 20);
            this.txtBoxSecPTPGrandMasterID.TabIndex = 11;
            this.txtBoxSecPTPGrandMasterID.Text = "00-00-00-00-00-00-00-00";
            this.txtBoxSecPTPGrandMasterID.KeyPress += new System.Windows.Forms.KeyPressEventHandler(this.txtBoxPTPGrandMasterID_KeyPress);
            // 
            // label122
            // 
            this.label122.AutoSize = true;
            this.label122.Location = new System.Drawing.Point(12, 208);
            this.label122.Name = "label122";
            this.label122.TabIndex = 12;
            this.label122.Text = "Clock ID:";
            // 
            // labelSecPTPClockID
            // 
            this.labelSecPTPClockID.AutoSize = true;
            this.labelSecPTPClockID.Location = new System.Drawing.Point(130, 208);
            this.labelSecPTPClockID.Name = "labelSecPTPClockID";
            this.labelSecPTPClockID.TabIndex = 13;
            this.labelSecPTPClockID.Text = "-";
            // 
            // btnGetPTP
            // 
            this.btnGetPTP.Location = new System.Drawing.Point(6, 370);
            this.btnGetPTP.Name = "btnGetPTP";
            this.btnGetPTP.Size = new System.Drawing.Size(100, 28);
            this.btnGetPTP.TabIndex = 3;
            this.btnGetPTP.Text = "Get";
            this.btnGetPTP.UseVisualStyleBackColor = true;
            this.btnGetPTP.Click += new System.EventHandler(this.btnGetPTP_Click);
            // 
            // btnSetPTP
            // 
            this.btnSetPTP.Location = new System.Drawing.Point(112, 370);
            this.btnSetPTP.Name = "btnSetPTP";
            this.btnSetPTP.Size = new System.Drawing.Size(100, 28);
            this.btnSetPTP.TabIndex = 4;
            this.btnSetPTP.Text = "Set";
            this.btnSetPTP.UseVisualStyleBackColor = true;
            this.btnSetPTP.Click += new System.EventHandler(this.btnSetPTP_Click);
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
            this.GarrizaGroupBox.Controls.Add(this.btnRunIntDiagnostics);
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
            // btnRunIntDiagnostics
            // 
            this.btnRunIntDiagnostics.Enabled = false;
            this.btnRunIntDiagnostics.Location = new System.Drawing.Point(128, 90);
            this.btnRunIntDiagnostics.Name = "btnRunIntDiagnostics";
            this.btnRunIntDiagnostics.Size = new System.Drawing.Size(110, 25);
            this.btnRunIntDiagnostics.TabIndex = 7;
            this.btnRunIntDiagnostics.Text = "Run diagnostics";
            this.btnRunIntDiagnostics.UseVisualStyleBackColor = true;
            this.btnRunIntDiagnostics.Click += new System.EventHandler(this.btnRunIntDiagnostics_Click);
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
            this.rBtnPrbsCheckCh1.Location = new System.Drawing.Point(120, 8);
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
            this.rBtnPrbsCheckCh2.Location = new System.Drawing.Point(120, 8);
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
            this.rBtnPrbsCheckCh3.Location = new System.Drawing.Point(120, 8);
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
            this.rBtnPrbsCheckCh4.Location = new System.Drawing.Point(120, 8);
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
            this.groupBox3.Controls.Add(this.btnBootMode2);
            this.groupBox3.Controls.Add(this.btnLoadHex);
            this.groupBox3.Controls.Add(this.btnFlash);
            this.groupBox3.Controls.Add(this.lblFlashStatus);
            this.groupBox3.Controls.Add(this.lblHexFile);
            this.groupBox3.Controls.Add(this.firmwareProgress);
            this.groupBox3.Controls.Add(this.lblProgress);
            this.groupBox3.Controls.Add(this.lstFirmwareLog);
            this.groupBox3.Location = new System.Drawing.Point(6, 432);
            this.groupBox3.Name = "groupBox3";
            this.groupBox3.Size = new System.Drawing.Size(1026, 210);
            this.groupBox3.TabIndex = 1;
            this.groupBox3.Text = "Firmware";
            // 
            // btnBootMode2
            // 
            this.btnBootMode2.Location = new System.Drawing.Point(12, 24);
            this.btnBootMode2.Name = "btnBootMode2";
            this.btnBootMode2.Size = new System.Drawing.Size(140, 30);
            this.btnBootMode2.TabIndex = 0;
            this.btnBootMode2.Text = "Boot mode (firmware)";
            this.btnBootMode2.UseVisualStyleBackColor = true;
            this.btnBootMode2.Click += new System.EventHandler(this.btnBootMode2_Click);
            // 
            // btnLoadHex
            // 
            this.btnLoadHex.Location = new System.Drawing.Point(12, 62);
            this.btnLoadHex.Name = "btnLoadHex";
            this.btnLoadHex.Size = new System.Drawing.Size(140, 30);
            this.btnLoadHex.TabIndex = 1;
            this.btnLoadHex.Text = "Load HEX file";
            this.btnLoadHex.UseVisualStyleBackColor = true;
            this.btnLoadHex.Click += new System.EventHandler(this.btnLoadHex_Click);
            // 
            // lblFlashStatus
            // 
            this.lblFlashStatus.Location = new System.Drawing.Point(164, 28);
            this.lblFlashStatus.Name = "lblFlashStatus";
            this.lblFlashStatus.Size = new System.Drawing.Size(420, 22);
            this.lblFlashStatus.TabIndex = 3;
            this.lblFlashStatus.TextAlign = System.Drawing.ContentAlignment.MiddleLeft;
            this.lblFlashStatus.Visible = false;
            // 
            // lblHexFile
            // 
            this.lblHexFile.AutoEllipsis = true;
            this.lblHexFile.Location = new System.Drawing.Point(164, 68);
            this.lblHexFile.Name = "lblHexFile";
            this.lblHexFile.Size = new System.Drawing.Size(420, 20);
            this.lblHexFile.TabIndex = 4;
            this.lblHexFile.Text = "No HEX file selected";
            // 
            // firmwareProgress
            // 
            this.firmwareProgress.Location = new System.Drawing.Point(164, 104);
            this.firmwareProgress.Maximum = 1;
            this.firmwareProgress.Name = "firmwareProgress";
            this.firmwareProgress.Size = new System.Drawing.Size(300, 23);
            this.firmwareProgress.TabIndex = 5;
            // 
            // lblProgress
            // 
            this.lblProgress.Location = new System.Drawing.Point(474, 108);
            this.lblProgress.Name = "lblProgress";
            this.lblProgress.Size = new System.Drawing.Size(110, 20);
            this.lblProgress.TabIndex = 6;
            this.lblProgress.Text = "0 / 0 blocks";
            // 
            // lstFirmwareLog
            // 
            this.lstFirmwareLog.FormattingEnabled = true;
            this.lstFirmwareLog.HorizontalScrollbar = true;
            this.lstFirmwareLog.Location = new System.Drawing.Point(596, 20);
            this.lstFirmwareLog.Name = "lstFirmwareLog";
            this.lstFirmwareLog.Size = new System.Drawing.Size(418, 173);
            this.lstFirmwareLog.TabIndex = 7;
            // 
            // btnFlash
            // 
            this.btnFlash.Enabled = false;
            this.btnFlash.Location = new System.Drawing.Point(12, 100);
            this.btnFlash.Name = "btnFlash";
            this.btnFlash.Size = new System.Drawing.Size(140, 30);
            this.btnFlash.TabIndex = 2;
            this.btnFlash.Text = "Flash";
            this.btnFlash.UseVisualStyleBackColor = true;
            this.btnFlash.Click += new System.EventHandler(this.btnFlash_Click);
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
            this.groupBoxPriVidPacketFiltering.Controls.Add(this.checkedListBoxPriVidPacketFiltering);
            this.groupBoxPriVidPacketFiltering.Location = new System.Drawing.Point(300, 40);
            this.groupBoxPriVidPacketFiltering.Name = "groupBoxPriVidPacketFiltering";
            this.groupBoxPriVidPacketFiltering.Size = new System.Drawing.Size(246, 160);
            this.groupBoxPriVidPacketFiltering.TabIndex = 16;
            this.groupBoxPriVidPacketFiltering.Text = "Packet filtering";
            // 
            // groupBoxSecVidPacketFiltering
            // 
            this.groupBoxSecVidPacketFiltering.Controls.Add(this.checkedListBoxSecVidPacketFiltering);
            this.groupBoxSecVidPacketFiltering.Location = new System.Drawing.Point(300, 40);
            this.groupBoxSecVidPacketFiltering.Name = "groupBoxSecVidPacketFiltering";
            this.groupBoxSecVidPacketFiltering.Size = new System.Drawing.Size(246, 160);
            this.groupBoxSecVidPacketFiltering.TabIndex = 16;
            this.groupBoxSecVidPacketFiltering.Text = "Packet filtering";
            // 
            // groupBoxPriAudPacketFiltering
            // 
            this.groupBoxPriAudPacketFiltering.Controls.Add(this.checkedListBoxPriAudPacketFiltering);
            this.groupBoxPriAudPacketFiltering.Location = new System.Drawing.Point(12, 325);
            this.groupBoxPriAudPacketFiltering.Name = "groupBoxPriAudPacketFiltering";
            this.groupBoxPriAudPacketFiltering.Size = new System.Drawing.Size(470, 130);
            this.groupBoxPriAudPacketFiltering.TabIndex = 12;
            this.groupBoxPriAudPacketFiltering.Text = "Packet filtering";
            // 
            // groupBoxPriAncPacketFiltering
            // 
            this.groupBoxPriAncPacketFiltering.Controls.Add(this.checkedListBoxPriAncPacketFiltering);
            this.groupBoxPriAncPacketFiltering.Location = new System.Drawing.Point(12, 155);
            this.groupBoxPriAncPacketFiltering.Name = "groupBoxPriAncPacketFiltering";
            this.groupBoxPriAncPacketFiltering.Size = new System.Drawing.Size(250, 130);
            this.groupBoxPriAncPacketFiltering.TabIndex = 11;
            this.groupBoxPriAncPacketFiltering.Text = "Packet filtering";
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
        private System.Windows.Forms.CheckedListBox checkedListBoxPTP_SourceSelection;
        private System.Windows.Forms.Label labelSourceSelection;
        private System.Windows.Forms.CheckedListBox checkedListBoxPTP_Master;
        private System.Windows.Forms.Label label125;
        private System.Windows.Forms.CheckedListBox checkedListBoxPTP_Mode;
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
        /// txtBoxSecPTPdscp, txtBoxSecPTPvlan, txtBoxSecPTPdomain and txtBoxSecPTPGrandMasterID are
        /// TextBox fields. Their values come from the Text property and can be empty or hold
        /// anything the user typed.
        /// </summary>
        private System.Windows.Forms.TextBox txtBoxSecPTPdscp;
        private System.Windows.Forms.TextBox txtBoxSecPTPvlan;
        private System.Windows.Forms.TextBox txtBoxSecPTPdomain;
        private System.Windows.Forms.TextBox txtBoxSecPTPGrandMasterID;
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
        /// txtBoxPriPTPdscp, txtBoxPriPTPvlan, txtBoxPriPTPdomain and txtBoxPriPTPGrandMasterID are
        /// TextBox fields. Parsing their Text must allow for empty or non-numeric
        /// input.
        /// </summary>
        private System.Windows.Forms.TextBox txtBoxPriPTPdscp;
        private System.Windows.Forms.TextBox txtBoxPriPTPvlan;
        private System.Windows.Forms.TextBox txtBoxPriPTPdomain;
        private System.Windows.Forms.TextBox txtBoxPriPTPGrandMasterID;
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
        private System.Windows.Forms.Button btnRunIntDiagnostics;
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
        private System.Windows.Forms.TextBox textBoxNMOSRegistryAddress;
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
        private System.Windows.Forms.TextBox textBoxNMOSRegistryPort;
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
        private System.Windows.Forms.CheckBox checkBoxFrameBuffer;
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
