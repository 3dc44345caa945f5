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
