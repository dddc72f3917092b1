/*
 * Lets the user choose which item of information each of twelve rows shows, and labels each row
 * with the area it belongs to. The constructor copies the resource-loaded label texts into the
 * shared texts table, then Init maps rows to areas from the area settings and, once per instance,
 * loads each row's stored choice. Clicking a row button runs PickInfo, which opens the shared
 * selector dialog and, on OK, records the new choice and calls AutoSave. AutoSave writes all
 * twelve choices to BCSettings and refreshes the buttons. The two menu items save and then pass
 * control to the index or location form, and GetInstance keeps a single instance until the form is
 * closed.
 */
using System;
using System.Drawing;
using System.Windows.Forms;

namespace BattConfig
{
    /// <summary>
    /// Single-instance settings page; it implements BCIForm through InitAndShow.
    /// </summary>
    public class BCContentForm : Form, BCIForm
    {
        /// <summary> 
        /// Required designer variable.
        /// </summary>
        private System.ComponentModel.IContainer components;

        /// <summary>
        /// Menu with two items, both of which save the row choices before moving to another form.
        /// </summary>
        private MainMenu mainMenu1;
        private MenuItem menuItemIndex;
        private MenuItem menuItemNext;
        /// <summary>
        /// Each of these labels only carries a display name from the resources; FillRows copies its
        /// Text into the texts slot of the matching InfoText value.
        /// </summary>
        private Label labelEmpty;
        private Label label24hhmm;
        private Label label24hmm;
        private Label label12hhmm;
        private Label label12hmm;
        private Label labelBatt;
        private Label labelDDMM;
        private Label labelDM;
        private Label labelMMDD;
        private Label labelMD;
        private Label labelFree;
        private Label labelFreeMB;
        private Label labelCPU;
        private Label labelBattTemp;
        private Label labelBattCurrent;
        private Label labelBattCurrentForce;
        private Label labelBattVoltage;
        private Label labelDTF1;
        private Label labelDTF2;
        private Label labelDTF3;
        private Label labelRegKey1;
        private Label labelRegKey2;
        private Label labelRegKey3;
        private Label labelWifiKbs;
        private Label labelWifiKBReceived;
        private Label labelWifiKBSent;
        private Label labelWifiKB;
        private Label labelWifiConnectTime;
        private Label labelWifiKBReceivedTotal;
        private Label labelWifiKBSentTotal;
        private Label labelWifiKBTotal;
        private Label labelWifiConnectTimeTotal;
        private Label labelMobileConnected;
        private Label labelMobileKbs;
        private Label labelMobileKBReceived;
        private Label labelMobileKBSent;
        private Label labelMobileKB;
        private Label labelMobileConnectTime;
        private Label labelMobileKBReceivedTotal;
        private Label labelMobileKBSentTotal;
        private Label labelMobileKBTotal;
        private Label labelMobileConnectTimeTotal;
        private Label labelWifiConnected;
        private Label labelRegKey4;
        private Label labelRegKey5;
        private Label labelRegKey6;
        private Label labelBattWatt;
        /// <summary>
        /// Twelve row buttons, numbered 1 to 12 by name; each shows the name of the item chosen for
        /// its row, and its Click handler passes that number to PickInfo.
        /// </summary>
        private SmartControl.SmartButton domainUpDownRow1;
        private SmartControl.SmartButton domainUpDownRow2;
        private SmartControl.SmartButton domainUpDownRow3;
        private SmartControl.SmartButton domainUpDownRow7;
        private SmartControl.SmartButton domainUpDownRow8;
        private SmartControl.SmartButton domainUpDownRow9;
        private SmartControl.SmartButton domainUpDownRow10;
        private SmartControl.SmartButton domainUpDownRow11;
        private SmartControl.SmartButton domainUpDownRow12;
        private SmartControl.SmartButton domainUpDownRow6;
        private SmartControl.SmartButton domainUpDownRow5;
        private SmartControl.SmartButton domainUpDownRow4;
        private Label labelMinutesCall;
        private Label labelMinutesStandby;
        private Label labelMinutesDisplayOn;
        private Label labelMinutesUptime;
        private Label labelCPUFrequency;
        private Label labelWifiPacketsSent;
        private Label labelWifiPacketsReceived;
        private Label labelWifiPackets;
        private Label labelWifiPacketsSentTotal;
        private Label labelWifiPacketsReceivedTotal;
        private Label labelWifiPacketsTotal;
        private Label labelWifiSignalStrength;
        private Label labelWifiSignalStrengthPercentage;
        /// <summary>
        /// Show the number of the area that each of the twelve rows falls in; Init writes them each
        /// time it runs.
        /// </summary>
        private Label labelArea1;
        private Label labelArea2;
        private Label labelArea3;
        private Label labelArea4;
        private Label labelArea5;
        private Label labelArea6;
        private Label labelArea7;
        private Label labelArea8;
        private Label labelArea9;
        private Label labelArea10;
        private Label labelArea11;
        private Label labelArea12;
        private Label labelRegKey7;
        private Label labelRegKey8;
        private Label labelRegKey9;
        private Label labelRegKey10;
        private Label labelRegKey12;
        private Label labelRegKey11;
        private Label labelFreeDiskspaceMB;
        private Label labelFreeDiskspaceFlashMB;
        private Label labelProcessCount;
        private Label labelProcessInfo;
        private Label labelTotalUptimeBatteryMinutes;
        private Label labelTotalUptimeChargerMinutes;
        private Label labelTotalUptimeRechargeMinutes;
        private Label labelMobileNetworkCode;
        private Label labelMobileCountryCode;
        private Label labelLocationAreaCode;
        private Label labelCellId;
        private Label labelBaseStationId;
        private Label labelGPRSBaseStationId;
        private Label labelGPRSCellId;
        private Label labelTowerSignalStrength;

        /// <summary>
        /// Releases the designer container's components on explicit disposal, then lets the base
        /// form release the rest.
        /// </summary>
        protected override void Dispose(bool disposing)
        {
            if (disposing)
            {
                if (components != null)
                {
                    components.Dispose();
                }
            }
            base.Dispose(disposing);
        }

        /// <summary>
        /// This method is required for Windows Forms designer support.
        /// Do not change the method contents inside the source code editor. The Forms designer might
        /// not be able to load this method if it was changed manually.
        /// </summary>
        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(BCContentForm));
            this.mainMenu1 = new MainMenu();
            this.menuItemIndex = new MenuItem();
            this.menuItemNext = new MenuItem();
            this.labelEmpty = new Label();
            this.label24hhmm = new Label();
            this.label24hmm = new Label();
            this.label12hhmm = new Label();
            this.label12hmm = new Label();
            this.labelBatt = new Label();
            this.labelDDMM = new Label();
            this.labelDM = new Label();
            this.labelMMDD = new Label();
            this.labelMD = new Label();
            this.labelFree = new Label();
            this.labelFreeMB = new Label();
            this.labelCPU = new Label();
            this.labelBattTemp = new Label();
            this.labelBattCurrent = new Label();
            this.labelBattCurrentForce = new Label();
            this.labelBattVoltage = new Label();
            this.labelDTF1 = new Label();
            this.labelDTF2 = new Label();
            this.labelDTF3 = new Label();
            this.labelRegKey1 = new Label();
            this.labelRegKey2 = new Label();
            this.labelRegKey3 = new Label();
            this.labelWifiKbs = new Label();
            this.labelWifiKBReceived = new Label();
            this.labelWifiKBSent = new Label();
            this.labelWifiKB = new Label();
            this.labelWifiConnectTime = new Label();
            this.labelWifiKBReceivedTotal = new Label();
            this.labelWifiKBSentTotal = new Label();
            this.labelWifiKBTotal = new Label();
            this.labelWifiConnectTimeTotal = new Label();
            this.labelMobileConnected = new Label();
            this.labelMobileKbs = new Label();
            this.labelMobileKBReceived = new Label();
            this.labelMobileKBSent = new Label();
            this.labelMobileKB = new Label();
            this.labelMobileConnectTime = new Label();
            this.labelMobileKBReceivedTotal = new Label();
            this.labelMobileKBSentTotal = new Label();
            this.labelMobileKBTotal = new Label();
            this.labelMobileConnectTimeTotal = new Label();
            this.labelWifiConnected = new Label();
            this.labelRegKey4 = new Label();
            this.labelRegKey5 = new Label();
            this.labelRegKey6 = new Label();
            this.labelBattWatt = new Label();
            this.domainUpDownRow1 = new SmartControl.SmartButton();
            this.domainUpDownRow2 = new SmartControl.SmartButton();
            this.domainUpDownRow3 = new SmartControl.SmartButton();
            this.domainUpDownRow7 = new SmartControl.SmartButton();
            this.domainUpDownRow8 = new SmartControl.SmartButton();
            this.domainUpDownRow9 = new SmartControl.SmartButton();
            this.domainUpDownRow10 = new SmartControl.SmartButton();
            this.domainUpDownRow11 = new SmartControl.SmartButton();
            this.domainUpDownRow12 = new SmartControl.SmartButton();
            this.domainUpDownRow6 = new SmartControl.SmartButton();
            this.domainUpDownRow5 = new SmartControl.SmartButton();
            this.domainUpDownRow4 = new SmartControl.SmartButton();
            this.labelMinutesCall = new Label();
            this.labelMinutesStandby = new Label();
            this.labelMinutesDisplayOn = new Label();
            this.labelMinutesUptime = new Label();
            this.labelCPUFrequency = new Label();
            this.labelWifiPacketsSent = new Label();
            this.labelWifiPacketsReceived = new Label();
            this.labelWifiPackets = new Label();
            this.labelWifiPacketsSentTotal = new Label();
            this.labelWifiPacketsReceivedTotal = new Label();
            this.labelWifiPacketsTotal = new Label();
            this.labelWifiSignalStrength = new Label();
            this.labelWifiSignalStrengthPercentage = new Label();
            this.labelArea1 = new Label();
            this.labelArea2 = new Label();
            this.labelArea3 = new Label();
            this.labelArea4 = new Label();
            this.labelArea5 = new Label();
            this.labelArea6 = new Label();
            this.labelArea7 = new Label();
            this.labelArea8 = new Label();
            this.labelArea9 = new Label();
            this.labelArea10 = new Label();
            this.labelArea11 = new Label();
            this.labelArea12 = new Label();
            this.labelRegKey7 = new Label();
            this.labelRegKey8 = new Label();
            this.labelRegKey9 = new Label();
            this.labelRegKey10 = new Label();
            this.labelRegKey12 = new Label();
            this.labelRegKey11 = new Label();
            this.labelFreeDiskspaceMB = new Label();
            this.labelFreeDiskspaceFlashMB = new Label();
            this.labelProcessCount = new Label();
            this.labelProcessInfo = new Label();
            this.labelTotalUptimeBatteryMinutes = new Label();
            this.labelTotalUptimeChargerMinutes = new Label();
            this.labelTotalUptimeRechargeMinutes = new Label();
            this.labelMobileNetworkCode = new Label();
            this.labelMobileCountryCode = new Label();
            this.labelLocationAreaCode = new Label();
            this.labelCellId = new Label();
            this.labelBaseStationId = new Label();
            this.labelGPRSBaseStationId = new Label();
            this.labelGPRSCellId = new Label();
            this.labelTowerSignalStrength = new Label();
            this.SuspendLayout();
            // 
            // mainMenu1
            // 
            this.mainMenu1.MenuItems.Add(this.menuItemIndex);
            this.mainMenu1.MenuItems.Add(this.menuItemNext);
            // 
            // menuItemIndex
            // 
            resources.ApplyResources(this.menuItemIndex, "menuItemIndex");
            this.menuItemIndex.Click += new EventHandler(this.menuItemIndex_Click);
            // 
            // menuItemNext
            // 
            resources.ApplyResources(this.menuItemNext, "menuItemNext");
            this.menuItemNext.Click += new EventHandler(this.menuItemNext_Click);
            // 
            // labelEmpty
            // 
            resources.ApplyResources(this.labelEmpty, "labelEmpty");
            this.labelEmpty.ForeColor = Color.White;
            this.labelEmpty.Name = "labelEmpty";
            // 
            // label24hhmm
            // 
            resources.ApplyResources(this.label24hhmm, "label24hhmm");
            this.label24hhmm.ForeColor = Color.White;
            this.label24hhmm.Name = "label24hhmm";
            // 
            // label24hmm
            // 
            resources.ApplyResources(this.label24hmm, "label24hmm");
            this.label24hmm.ForeColor = Color.White;
            this.label24hmm.Name = "label24hmm";
            // 
            // label12hhmm
            // 
            resources.ApplyResources(this.label12hhmm, "label12hhmm");
            this.label12hhmm.ForeColor = Color.White;
            this.label12hhmm.Name = "label12hhmm";
            // 
            // label12hmm
            // 
            resources.ApplyResources(this.label12hmm, "label12hmm");
            this.label12hmm.ForeColor = Color.White;
            this.label12hmm.Name = "label12hmm";
            // 
            // labelBatt
            // 
            resources.ApplyResources(this.labelBatt, "labelBatt");
            this.labelBatt.ForeColor = Color.White;
            this.labelBatt.Name = "labelBatt";
            // 
            // labelDDMM
            // 
            resources.ApplyResources(this.labelDDMM, "labelDDMM");
            this.labelDDMM.ForeColor = Color.White;
            this.labelDDMM.Name = "labelDDMM";
            // 
            // labelDM
            // 
            resources.ApplyResources(this.labelDM, "labelDM");
            this.labelDM.ForeColor = Color.White;
            this.labelDM.Name = "labelDM";
            // 
            // labelMMDD
            // 
            resources.ApplyResources(this.labelMMDD, "labelMMDD");
            this.labelMMDD.ForeColor = Color.White;
            this.labelMMDD.Name = "labelMMDD";
            // 
            // labelMD
            // 
            resources.ApplyResources(this.labelMD, "labelMD");
            this.labelMD.ForeColor = Color.White;
            this.labelMD.Name = "labelMD";
            // 
            // labelFree
            // 
            resources.ApplyResources(this.labelFree, "labelFree");
            this.labelFree.ForeColor = Color.White;
            this.labelFree.Name = "labelFree";
            // 
            // labelFreeMB
            // 
            resources.ApplyResources(this.labelFreeMB, "labelFreeMB");
            this.labelFreeMB.ForeColor = Color.White;
            this.labelFreeMB.Name = "labelFreeMB";
            // 
            // labelCPU
            // 
            resources.ApplyResources(this.labelCPU, "labelCPU");
            this.labelCPU.ForeColor = Color.White;
            this.labelCPU.Name = "labelCPU";
            // 
            // labelBattTemp
            // 
            resources.ApplyResources(this.labelBattTemp, "labelBattTemp");
            this.labelBattTemp.ForeColor = Color.White;
            this.labelBattTemp.Name = "labelBattTemp";
            // 
            // labelBattCurrent
            // 
            resources.ApplyResources(this.labelBattCurrent, "labelBattCurrent");
            this.labelBattCurrent.ForeColor = Color.White;
            this.labelBattCurrent.Name = "labelBattCurrent";
            // 
            // labelBattCurrentForce
            // 
            resources.ApplyResources(this.labelBattCurrentForce, "labelBattCurrentForce");
            this.labelBattCurrentForce.ForeColor = Color.White;
            this.labelBattCurrentForce.Name = "labelBattCurrentForce";
            // 
            // labelBattVoltage
            // 
            resources.ApplyResources(this.labelBattVoltage, "labelBattVoltage");
            this.labelBattVoltage.ForeColor = Color.White;
            this.labelBattVoltage.Name = "labelBattVoltage";
            // 
            // labelDTF1
            // 
            resources.ApplyResources(this.labelDTF1, "labelDTF1");
            this.labelDTF1.ForeColor = Color.White;
            this.labelDTF1.Name = "labelDTF1";
            // 
            // labelDTF2
            // 
            resources.ApplyResources(this.labelDTF2, "labelDTF2");
            this.labelDTF2.ForeColor = Color.White;
            this.labelDTF2.Name = "labelDTF2";
            // 
            // labelDTF3
            // 
            resources.ApplyResources(this.labelDTF3, "labelDTF3");
            this.labelDTF3.ForeColor = Color.White;
            this.labelDTF3.Name = "labelDTF3";
            // 
            // labelRegKey1
            // 
            resources.ApplyResources(this.labelRegKey1, "labelRegKey1");
            this.labelRegKey1.ForeColor = Color.White;
            this.labelRegKey1.Name = "labelRegKey1";
            // 
            // labelRegKey2
            // 
            resources.ApplyResources(this.labelRegKey2, "labelRegKey2");
            this.labelRegKey2.ForeColor = Color.White;
            this.labelRegKey2.Name = "labelRegKey2";
            // 
            // labelRegKey3
            // 
            resources.ApplyResources(this.labelRegKey3, "labelRegKey3");
            this.labelRegKey3.ForeColor = Color.White;
            this.labelRegKey3.Name = "labelRegKey3";
            // 
            // labelWifiKbs
            // 
            resources.ApplyResources(this.labelWifiKbs, "labelWifiKbs");
            this.labelWifiKbs.ForeColor = Color.White;
            this.labelWifiKbs.Name = "labelWifiKbs";
            // 
            // labelWifiKBReceived
            // 
            resources.ApplyResources(this.labelWifiKBReceived, "labelWifiKBReceived");
            this.labelWifiKBReceived.ForeColor = Color.White;
            this.labelWifiKBReceived.Name = "labelWifiKBReceived";
            // 
            // labelWifiKBSent
            // 
            resources.ApplyResources(this.labelWifiKBSent, "labelWifiKBSent");
            this.labelWifiKBSent.ForeColor = Color.White;
            this.labelWifiKBSent.Name = "labelWifiKBSent";
            // 
            // labelWifiKB
            // 
            resources.ApplyResources(this.labelWifiKB, "labelWifiKB");
            this.labelWifiKB.ForeColor = Color.White;
            this.labelWifiKB.Name = "labelWifiKB";
            // 
            // labelWifiConnectTime
            // 
            resources.ApplyResources(this.labelWifiConnectTime, "labelWifiConnectTime");
            this.labelWifiConnectTime.ForeColor = Color.White;
            this.labelWifiConnectTime.Name = "labelWifiConnectTime";
            // 
            // labelWifiKBReceivedTotal
            // 
            resources.ApplyResources(this.labelWifiKBReceivedTotal, "labelWifiKBReceivedTotal");
            this.labelWifiKBReceivedTotal.ForeColor = Color.White;
            this.labelWifiKBReceivedTotal.Name = "labelWifiKBReceivedTotal";
            // 
            // labelWifiKBSentTotal
            // 
            resources.ApplyResources(this.labelWifiKBSentTotal, "labelWifiKBSentTotal");
            this.labelWifiKBSentTotal.ForeColor = Color.White;
            this.labelWifiKBSentTotal.Name = "labelWifiKBSentTotal";
            // 
            // labelWifiKBTotal
            // 
            resources.ApplyResources(this.labelWifiKBTotal, "labelWifiKBTotal");
            this.labelWifiKBTotal.ForeColor = Color.White;
            this.labelWifiKBTotal.Name = "labelWifiKBTotal";
            // 
            // labelWifiConnectTimeTotal
            // 
            resources.ApplyResources(this.labelWifiConnectTimeTotal, "labelWifiConnectTimeTotal");
            this.labelWifiConnectTimeTotal.ForeColor = Color.White;
            this.labelWifiConnectTimeTotal.Name = "labelWifiConnectTimeTotal";
            // 
            // labelMobileConnected
            // 
            resources.ApplyResources(this.labelMobileConnected, "labelMobileConnected");
            this.labelMobileConnected.ForeColor = Color.White;
            this.labelMobileConnected.Name = "labelMobileConnected";
            // 
            // labelMobileKbs
            // 
            resources.ApplyResources(this.labelMobileKbs, "labelMobileKbs");
            this.labelMobileKbs.ForeColor = Color.White;
            this.labelMobileKbs.Name = "labelMobileKbs";
            // 
            // labelMobileKBReceived
            // 
            resources.ApplyResources(this.labelMobileKBReceived, "labelMobileKBReceived");
            this.labelMobileKBReceived.ForeColor = Color.White;
            this.labelMobileKBReceived.Name = "labelMobileKBReceived";
            // 
            // labelMobileKBSent
            // 
            resources.ApplyResources(this.labelMobileKBSent, "labelMobileKBSent");
            this.labelMobileKBSent.ForeColor = Color.White;
            this.labelMobileKBSent.Name = "labelMobileKBSent";
            // 
            // labelMobileKB
            // 
            resources.ApplyResources(this.labelMobileKB, "labelMobileKB");
            this.labelMobileKB.ForeColor = Color.White;
            this.labelMobileKB.Name = "labelMobileKB";
            // 
            // labelMobileConnectTime
            // 
            resources.ApplyResources(this.labelMobileConnectTime, "labelMobileConnectTime");
            this.labelMobileConnectTime.ForeColor = Color.White;
            this.labelMobileConnectTime.Name = "labelMobileConnectTime";
            // 
            // labelMobileKBReceivedTotal
            // 
            resources.ApplyResources(this.labelMobileKBReceivedTotal, "labelMobileKBReceivedTotal");
            this.labelMobileKBReceivedTotal.ForeColor = Color.White;
            this.labelMobileKBReceivedTotal.Name = "labelMobileKBReceivedTotal";
            // 
            // labelMobileKBSentTotal
            // 
            resources.ApplyResources(this.labelMobileKBSentTotal, "labelMobileKBSentTotal");
            this.labelMobileKBSentTotal.ForeColor = Color.White;
            this.labelMobileKBSentTotal.Name = "labelMobileKBSentTotal";
            // 
            // labelMobileKBTotal
            // 
            resources.ApplyResources(this.labelMobileKBTotal, "labelMobileKBTotal");
            this.labelMobileKBTotal.ForeColor = Color.White;
            this.labelMobileKBTotal.Name = "labelMobileKBTotal";
            // 
            // labelMobileConnectTimeTotal
            // 
            resources.ApplyResources(this.labelMobileConnectTimeTotal, "labelMobileConnectTimeTotal");
            this.labelMobileConnectTimeTotal.ForeColor = Color.White;
            this.labelMobileConnectTimeTotal.Name = "labelMobileConnectTimeTotal";
            // 
            // labelWifiConnected
            // 
            resources.ApplyResources(this.labelWifiConnected, "labelWifiConnected");
            this.labelWifiConnected.ForeColor = Color.White;
            this.labelWifiConnected.Name = "labelWifiConnected";
            // 
            // labelRegKey4
            // 
            resources.ApplyResources(this.labelRegKey4, "labelRegKey4");
            this.labelRegKey4.ForeColor = Color.White;
            this.labelRegKey4.Name = "labelRegKey4";
            // 
            // labelRegKey5
            // 
            resources.ApplyResources(this.labelRegKey5, "labelRegKey5");
            this.labelRegKey5.ForeColor = Color.White;
            this.labelRegKey5.Name = "labelRegKey5";
            // 
            // labelRegKey6
            // 
            resources.ApplyResources(this.labelRegKey6, "labelRegKey6");
            this.labelRegKey6.ForeColor = Color.White;
            this.labelRegKey6.Name = "labelRegKey6";
            // 
            // labelBattWatt
            // 
            resources.ApplyResources(this.labelBattWatt, "labelBattWatt");
            this.labelBattWatt.ForeColor = Color.White;
            this.labelBattWatt.Name = "labelBattWatt";
            // 
            // domainUpDownRow1
            // 
            this.domainUpDownRow1.BackColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.domainUpDownRow1, "domainUpDownRow1");
            this.domainUpDownRow1.ForeColor = Color.White;
            this.domainUpDownRow1.Name = "domainUpDownRow1";
            this.domainUpDownRow1.Click += new EventHandler(this.domainUpDownRow1_Click);
            // 
            // domainUpDownRow2
            // 
            this.domainUpDownRow2.BackColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.domainUpDownRow2, "domainUpDownRow2");
            this.domainUpDownRow2.ForeColor = Color.White;
            this.domainUpDownRow2.Name = "domainUpDownRow2";
            this.domainUpDownRow2.Click += new EventHandler(this.domainUpDownRow2_Click);
            // 
            // domainUpDownRow3
            // 
            this.domainUpDownRow3.BackColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.domainUpDownRow3, "domainUpDownRow3");
            this.domainUpDownRow3.ForeColor = Color.White;
            this.domainUpDownRow3.Name = "domainUpDownRow3";
            this.domainUpDownRow3.Click += new EventHandler(this.domainUpDownRow3_Click);
            // 
            // domainUpDownRow7
            // 
            this.domainUpDownRow7.BackColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.domainUpDownRow7, "domainUpDownRow7");
            this.domainUpDownRow7.ForeColor = Color.White;
            this.domainUpDownRow7.Name = "domainUpDownRow7";
            this.domainUpDownRow7.Click += new EventHandler(this.domainUpDownRow7_Click);
            // 
            // domainUpDownRow8
            // 
            this.domainUpDownRow8.BackColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.domainUpDownRow8, "domainUpDownRow8");
            this.domainUpDownRow8.ForeColor = Color.White;
            this.domainUpDownRow8.Name = "domainUpDownRow8";
            this.domainUpDownRow8.Click += new EventHandler(this.domainUpDownRow8_Click);
            // 
            // domainUpDownRow9
            // 
            this.domainUpDownRow9.BackColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.domainUpDownRow9, "domainUpDownRow9");
            this.domainUpDownRow9.ForeColor = Color.White;
            this.domainUpDownRow9.Name = "domainUpDownRow9";
            this.domainUpDownRow9.Click += new EventHandler(this.domainUpDownRow9_Click);
            // 
            // domainUpDownRow10
            // 
            this.domainUpDownRow10.BackColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.domainUpDownRow10, "domainUpDownRow10");
            this.domainUpDownRow10.ForeColor = Color.White;
            this.domainUpDownRow10.Name = "domainUpDownRow10";
            this.domainUpDownRow10.Click += new EventHandler(this.domainUpDownRow10_Click);
            // 
            // domainUpDownRow11
            // 
            this.domainUpDownRow11.BackColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.domainUpDownRow11, "domainUpDownRow11");
            this.domainUpDownRow11.ForeColor = Color.White;
            this.domainUpDownRow11.Name = "domainUpDownRow11";
            this.domainUpDownRow11.Click += new EventHandler(this.domainUpDownRow11_Click);
            // 
            // domainUpDownRow12
            // 
            this.domainUpDownRow12.BackColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.domainUpDownRow12, "domainUpDownRow12");
            this.domainUpDownRow12.ForeColor = Color.White;
            this.domainUpDownRow12.Name = "domainUpDownRow12";
            this.domainUpDownRow12.Click += new EventHandler(this.domainUpDownRow12_Click);
            // 
            // domainUpDownRow6
            // 
            this.domainUpDownRow6.BackColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.domainUpDownRow6, "domainUpDownRow6");
            this.domainUpDownRow6.ForeColor = Color.White;
            this.domainUpDownRow6.Name = "domainUpDownRow6";
            this.domainUpDownRow6.Click += new EventHandler(this.domainUpDownRow6_Click);
            // 
            // domainUpDownRow5
            // 
            this.domainUpDownRow5.BackColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.domainUpDownRow5, "domainUpDownRow5");
            this.domainUpDownRow5.ForeColor = Color.White;
            this.domainUpDownRow5.Name = "domainUpDownRow5";
            this.domainUpDownRow5.Click += new EventHandler(this.domainUpDownRow5_Click);
            // 
            // domainUpDownRow4
            // 
            this.domainUpDownRow4.BackColor = Color.FromArgb(((int)(((byte)(64)))), ((int)(((byte)(64)))), ((int)(((byte)(64)))));
            resources.ApplyResources(this.domainUpDownRow4, "domainUpDownRow4");
            this.domainUpDownRow4.ForeColor = Color.White;
            this.domainUpDownRow4.Name = "domainUpDownRow4";
            this.domainUpDownRow4.Click += new EventHandler(this.domainUpDownRow4_Click);
            // 
            // labelMinutesCall
            // 
            resources.ApplyResources(this.labelMinutesCall, "labelMinutesCall");
            this.labelMinutesCall.ForeColor = Color.White;
            this.labelMinutesCall.Name = "labelMinutesCall";
            // 
            // labelMinutesStandby
            // 
            resources.ApplyResources(this.labelMinutesStandby, "labelMinutesStandby");
            this.labelMinutesStandby.ForeColor = Color.White;
            this.labelMinutesStandby.Name = "labelMinutesStandby";
            // 
            // labelMinutesDisplayOn
            // 
            resources.ApplyResources(this.labelMinutesDisplayOn, "labelMinutesDisplayOn");
            this.labelMinutesDisplayOn.ForeColor = Color.White;
            this.labelMinutesDisplayOn.Name = "labelMinutesDisplayOn";
            // 
            // labelMinutesUptime
            // 
            resources.ApplyResources(this.labelMinutesUptime, "labelMinutesUptime");
            this.labelMinutesUptime.ForeColor = Color.White;
            this.labelMinutesUptime.Name = "labelMinutesUptime";
            // 
            // labelCPUFrequency
            // 
            resources.ApplyResources(this.labelCPUFrequency, "labelCPUFrequency");
            this.labelCPUFrequency.ForeColor = Color.White;
            this.labelCPUFrequency.Name = "labelCPUFrequency";
            // 
            // labelWifiPacketsSent
            // 
            resources.ApplyResources(this.labelWifiPacketsSent, "labelWifiPacketsSent");
            this.labelWifiPacketsSent.ForeColor = Color.White;
            this.labelWifiPacketsSent.Name = "labelWifiPacketsSent";
            // 
            // labelWifiPacketsReceived
            // 
            resources.ApplyResources(this.labelWifiPacketsReceived, "labelWifiPacketsReceived");
            this.labelWifiPacketsReceived.ForeColor = Color.White;
            this.labelWifiPacketsReceived.Name = "labelWifiPacketsReceived";
            // 
            // labelWifiPackets
            // 
            resources.ApplyResources(this.labelWifiPackets, "labelWifiPackets");
            this.labelWifiPackets.ForeColor = Color.White;
            this.labelWifiPackets.Name = "labelWifiPackets";
            // 
            // labelWifiPacketsSentTotal
            // 
            resources.ApplyResources(this.labelWifiPacketsSentTotal, "labelWifiPacketsSentTotal");
            this.labelWifiPacketsSentTotal.ForeColor = Color.White;
            this.labelWifiPacketsSentTotal.Name = "labelWifiPacketsSentTotal";
            // 
            // labelWifiPacketsReceivedTotal
            // 
            resources.ApplyResources(this.labelWifiPacketsReceivedTotal, "labelWifiPacketsReceivedTotal");
            this.labelWifiPacketsReceivedTotal.ForeColor = Color.White;
            this.labelWifiPacketsReceivedTotal.Name = "labelWifiPacketsReceivedTotal";
            // 
            // labelWifiPacketsTotal
            // 
            resources.ApplyResources(this.labelWifiPacketsTotal, "labelWifiPacketsTotal");
            this.labelWifiPacketsTotal.ForeColor = Color.White;
            this.labelWifiPacketsTotal.Name = "labelWifiPacketsTotal";
            // 
            // labelWifiSignalStrength
            // 
            resources.ApplyResources(this.labelWifiSignalStrength, "labelWifiSignalStrength");
            this.labelWifiSignalStrength.ForeColor = Color.White;
            this.labelWifiSignalStrength.Name = "labelWifiSignalStrength";
            // 
            // labelWifiSignalStrengthPercentage
            // 
            resources.ApplyResources(this.labelWifiSignalStrengthPercentage, "labelWifiSignalStrengthPercentage");
            this.labelWifiSignalStrengthPercentage.ForeColor = Color.White;
            this.labelWifiSignalStrengthPercentage.Name = "labelWifiSignalStrengthPercentage";
            // 
            // labelArea1
            // 
            this.labelArea1.ForeColor = Color.White;
            resources.ApplyResources(this.labelArea1, "labelArea1");
            this.labelArea1.Name = "labelArea1";
            // 
            // labelArea2
            // 
            this.labelArea2.ForeColor = Color.White;
            resources.ApplyResources(this.labelArea2, "labelArea2");
            this.labelArea2.Name = "labelArea2";
            // 
            // labelArea3
            // 
            this.labelArea3.ForeColor = Color.White;
            resources.ApplyResources(this.labelArea3, "labelArea3");
            this.labelArea3.Name = "labelArea3";
            // 
            // labelArea4
            // 
            this.labelArea4.ForeColor = Color.White;
            resources.ApplyResources(this.labelArea4, "labelArea4");
            this.labelArea4.Name = "labelArea4";
            // 
            // labelArea5
            // 
            this.labelArea5.ForeColor = Color.White;
            resources.ApplyResources(this.labelArea5, "labelArea5");
            this.labelArea5.Name = "labelArea5";
            // 
            // labelArea6
            // 
            this.labelArea6.ForeColor = Color.White;
            resources.ApplyResources(this.labelArea6, "labelArea6");
            this.labelArea6.Name = "labelArea6";
            // 
            // labelArea7
            // 
            this.labelArea7.ForeColor = Color.White;
            resources.ApplyResources(this.labelArea7, "labelArea7");
            this.labelArea7.Name = "labelArea7";
            // 
            // labelArea8
            // 
            this.labelArea8.ForeColor = Color.White;
            resources.ApplyResources(this.labelArea8, "labelArea8");
            this.labelArea8.Name = "labelArea8";
            // 
            // labelArea9
            // 
            this.labelArea9.ForeColor = Color.White;
            resources.ApplyResources(this.labelArea9, "labelArea9");
            this.labelArea9.Name = "labelArea9";
            // 
            // labelArea10
            // 
            this.labelArea10.ForeColor = Color.White;
            resources.ApplyResources(this.labelArea10, "labelArea10");
            this.labelArea10.Name = "labelArea10";
            // 
            // labelArea11
            // 
            this.labelArea11.ForeColor = Color.White;
            resources.ApplyResources(this.labelArea11, "labelArea11");
            this.labelArea11.Name = "labelArea11";
            // 
            // labelArea12
            // 
            this.labelArea12.ForeColor = Color.White;
            resources.ApplyResources(this.labelArea12, "labelArea12");
            this.labelArea12.Name = "labelArea12";
            // 
            // labelRegKey7
            // 
            resources.ApplyResources(this.labelRegKey7, "labelRegKey7");
            this.labelRegKey7.ForeColor = Color.White;
            this.labelRegKey7.Name = "labelRegKey7";
            // 
            // labelRegKey8
            // 
            resources.ApplyResources(this.labelRegKey8, "labelRegKey8");
            this.labelRegKey8.ForeColor = Color.White;
            this.labelRegKey8.Name = "labelRegKey8";
            // 
            // labelRegKey9
            // 
            resources.ApplyResources(this.labelRegKey9, "labelRegKey9");
            this.labelRegKey9.ForeColor = Color.White;
            this.labelRegKey9.Name = "labelRegKey9";
            // 
            // labelRegKey10
            // 
            resources.ApplyResources(this.labelRegKey10, "labelRegKey10");
            this.labelRegKey10.ForeColor = Color.White;
            this.labelRegKey10.Name = "labelRegKey10";
            // 
            // labelRegKey12
            // 
            resources.ApplyResources(this.labelRegKey12, "labelRegKey12");
            this.labelRegKey12.ForeColor = Color.White;
            this.labelRegKey12.Name = "labelRegKey12";
            // 
            // labelRegKey11
            // 
            resources.ApplyResources(this.labelRegKey11, "labelRegKey11");
            this.labelRegKey11.ForeColor = Color.White;
            this.labelRegKey11.Name = "labelRegKey11";
            // 
            // labelFreeDiskspaceMB
            // 
            resources.ApplyResources(this.labelFreeDiskspaceMB, "labelFreeDiskspaceMB");
            this.labelFreeDiskspaceMB.ForeColor = Color.White;
            this.labelFreeDiskspaceMB.Name = "labelFreeDiskspaceMB";
            // 
            // labelFreeDiskspaceFlashMB
            // 
            resources.ApplyResources(this.labelFreeDiskspaceFlashMB, "labelFreeDiskspaceFlashMB");
            this.labelFreeDiskspaceFlashMB.ForeColor = Color.White;
            this.labelFreeDiskspaceFlashMB.Name = "labelFreeDiskspaceFlashMB";
            // 
            // labelProcessCount
            // 
            resources.ApplyResources(this.labelProcessCount, "labelProcessCount");
            this.labelProcessCount.ForeColor = Color.White;
            this.labelProcessCount.Name = "labelProcessCount";
            // 
            // labelProcessInfo
            // 
            resources.ApplyResources(this.labelProcessInfo, "labelProcessInfo");
            this.labelProcessInfo.ForeColor = Color.White;
            this.labelProcessInfo.Name = "labelProcessInfo";
            // 
            // labelTotalUptimeBatteryMinutes
            // 
            resources.ApplyResources(this.labelTotalUptimeBatteryMinutes, "labelTotalUptimeBatteryMinutes");
            this.labelTotalUptimeBatteryMinutes.ForeColor = Color.White;
            this.labelTotalUptimeBatteryMinutes.Name = "labelTotalUptimeBatteryMinutes";
            // 
            // labelTotalUptimeChargerMinutes
            // 
            resources.ApplyResources(this.labelTotalUptimeChargerMinutes, "labelTotalUptimeChargerMinutes");
            this.labelTotalUptimeChargerMinutes.ForeColor = Color.White;
            this.labelTotalUptimeChargerMinutes.Name = "labelTotalUptimeChargerMinutes";
            // 
            // labelTotalUptimeRechargeMinutes
            // 
            resources.ApplyResources(this.labelTotalUptimeRechargeMinutes, "labelTotalUptimeRechargeMinutes");
            this.labelTotalUptimeRechargeMinutes.ForeColor = Color.White;
            this.labelTotalUptimeRechargeMinutes.Name = "labelTotalUptimeRechargeMinutes";
            // 
            // labelMobileNetworkCode
            // 
            resources.ApplyResources(this.labelMobileNetworkCode, "labelMobileNetworkCode");
            this.labelMobileNetworkCode.ForeColor = Color.White;
            this.labelMobileNetworkCode.Name = "labelMobileNetworkCode";
            // 
            // labelMobileCountryCode
            // 
            resources.ApplyResources(this.labelMobileCountryCode, "labelMobileCountryCode");
            this.labelMobileCountryCode.ForeColor = Color.White;
            this.labelMobileCountryCode.Name = "labelMobileCountryCode";
            // 
            // labelLocationAreaCode
            // 
            resources.ApplyResources(this.labelLocationAreaCode, "labelLocationAreaCode");
            this.labelLocationAreaCode.ForeColor = Color.White;
            this.labelLocationAreaCode.Name = "labelLocationAreaCode";
            // 
            // labelCellId
            // 
            resources.ApplyResources(this.labelCellId, "labelCellId");
            this.labelCellId.ForeColor = Color.White;
            this.labelCellId.Name = "labelCellId";
            // 
            // labelBaseStationId
            // 
            resources.ApplyResources(this.labelBaseStationId, "labelBaseStationId");
            this.labelBaseStationId.ForeColor = Color.White;
            this.labelBaseStationId.Name = "labelBaseStationId";
            // 
            // labelGPRSBaseStationId
            // 
            resources.ApplyResources(this.labelGPRSBaseStationId, "labelGPRSBaseStationId");
            this.labelGPRSBaseStationId.ForeColor = Color.White;
            this.labelGPRSBaseStationId.Name = "labelGPRSBaseStationId";
            // 
            // labelGPRSCellId
            // 
            resources.ApplyResources(this.labelGPRSCellId, "labelGPRSCellId");
            this.labelGPRSCellId.ForeColor = Color.White;
            this.labelGPRSCellId.Name = "labelGPRSCellId";
            // 
            // labelTowerSignalStrength
            // 
            resources.ApplyResources(this.labelTowerSignalStrength, "labelTowerSignalStrength");
            this.labelTowerSignalStrength.ForeColor = Color.White;
            this.labelTowerSignalStrength.Name = "labelTowerSignalStrength";
            // 
            // BCContentForm
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(192F, 192F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            resources.ApplyResources(this, "$this");
            this.BackColor = Color.Black;
            this.ControlBox = false;
            this.Controls.Add(this.labelTowerSignalStrength);
            this.Controls.Add(this.labelGPRSCellId);
            this.Controls.Add(this.labelGPRSBaseStationId);
            this.Controls.Add(this.labelBaseStationId);
            this.Controls.Add(this.labelCellId);
            this.Controls.Add(this.labelLocationAreaCode);
            this.Controls.Add(this.labelMobileCountryCode);
            this.Controls.Add(this.labelMobileNetworkCode);
            this.Controls.Add(this.labelTotalUptimeRechargeMinutes);
            this.Controls.Add(this.labelTotalUptimeChargerMinutes);
            this.Controls.Add(this.labelTotalUptimeBatteryMinutes);
            this.Controls.Add(this.labelProcessInfo);
            this.Controls.Add(this.labelProcessCount);
            this.Controls.Add(this.labelFreeDiskspaceMB);
            this.Controls.Add(this.labelFreeDiskspaceFlashMB);
            this.Controls.Add(this.labelRegKey11);
            this.Controls.Add(this.labelRegKey12);
            this.Controls.Add(this.labelRegKey10);
            this.Controls.Add(this.labelRegKey9);
            this.Controls.Add(this.labelRegKey8);
            this.Controls.Add(this.labelRegKey7);
            this.Controls.Add(this.labelArea12);
            this.Controls.Add(this.labelArea11);
            this.Controls.Add(this.labelArea10);
            this.Controls.Add(this.labelArea9);
            this.Controls.Add(this.labelArea8);
            this.Controls.Add(this.labelArea7);
            this.Controls.Add(this.labelArea6);
            this.Controls.Add(this.labelArea5);
            this.Controls.Add(this.labelArea4);
            this.Controls.Add(this.labelArea3);
            this.Controls.Add(this.labelArea2);
            this.Controls.Add(this.labelArea1);
            this.Controls.Add(this.labelWifiSignalStrengthPercentage);
            this.Controls.Add(this.labelWifiSignalStrength);
            this.Controls.Add(this.labelWifiPacketsTotal);
            this.Controls.Add(this.labelWifiPacketsReceivedTotal);
            this.Controls.Add(this.labelWifiPacketsSentTotal);
            this.Controls.Add(this.labelWifiPackets);
            this.Controls.Add(this.labelWifiPacketsReceived);
            this.Controls.Add(this.labelWifiPacketsSent);
            this.Controls.Add(this.labelCPUFrequency);
            this.Controls.Add(this.labelMinutesUptime);
            this.Controls.Add(this.labelMinutesDisplayOn);
            this.Controls.Add(this.labelMinutesStandby);
            this.Controls.Add(this.labelMinutesCall);
            this.Controls.Add(this.labelBattWatt);
            this.Controls.Add(this.labelRegKey6);
            this.Controls.Add(this.labelRegKey5);
            this.Controls.Add(this.labelRegKey4);
            this.Controls.Add(this.labelWifiConnected);
            this.Controls.Add(this.labelMobileConnectTimeTotal);
            this.Controls.Add(this.labelMobileKBTotal);
            this.Controls.Add(this.labelMobileKBSentTotal);
            this.Controls.Add(this.labelMobileKBReceivedTotal);
            this.Controls.Add(this.labelMobileConnectTime);
            this.Controls.Add(this.labelMobileKB);
            this.Controls.Add(this.labelMobileKBSent);
            this.Controls.Add(this.labelMobileKBReceived);
            this.Controls.Add(this.labelMobileKbs);
            this.Controls.Add(this.labelMobileConnected);
            this.Controls.Add(this.labelWifiConnectTimeTotal);
            this.Controls.Add(this.labelWifiKBTotal);
            this.Controls.Add(this.labelWifiKBSentTotal);
            this.Controls.Add(this.labelWifiKBReceivedTotal);
            this.Controls.Add(this.labelWifiConnectTime);
            this.Controls.Add(this.labelWifiKB);
            this.Controls.Add(this.labelWifiKBSent);
            this.Controls.Add(this.labelWifiKBReceived);
            this.Controls.Add(this.labelWifiKbs);
            this.Controls.Add(this.labelRegKey3);
            this.Controls.Add(this.labelRegKey2);
            this.Controls.Add(this.labelRegKey1);
            this.Controls.Add(this.labelDTF3);
            this.Controls.Add(this.labelDTF2);
            this.Controls.Add(this.labelDTF1);
            this.Controls.Add(this.labelBattVoltage);
            this.Controls.Add(this.labelBattCurrentForce);
            this.Controls.Add(this.labelBattCurrent);
            this.Controls.Add(this.labelBattTemp);
            this.Controls.Add(this.labelCPU);
            this.Controls.Add(this.labelFreeMB);
            this.Controls.Add(this.labelFree);
            this.Controls.Add(this.labelMD);
            this.Controls.Add(this.labelMMDD);
            this.Controls.Add(this.labelDM);
            this.Controls.Add(this.labelDDMM);
            this.Controls.Add(this.labelBatt);
            this.Controls.Add(this.label12hmm);
            this.Controls.Add(this.label12hhmm);
            this.Controls.Add(this.label24hmm);
            this.Controls.Add(this.label24hhmm);
            this.Controls.Add(this.labelEmpty);
            this.Controls.Add(this.domainUpDownRow4);
            this.Controls.Add(this.domainUpDownRow5);
            this.Controls.Add(this.domainUpDownRow6);
            this.Controls.Add(this.domainUpDownRow12);
            this.Controls.Add(this.domainUpDownRow11);
            this.Controls.Add(this.domainUpDownRow10);
            this.Controls.Add(this.domainUpDownRow9);
            this.Controls.Add(this.domainUpDownRow8);
            this.Controls.Add(this.domainUpDownRow7);
            this.Controls.Add(this.domainUpDownRow3);
            this.Controls.Add(this.domainUpDownRow2);
            this.Controls.Add(this.domainUpDownRow1);
            this.ForeColor = Color.White;
            this.Menu = this.mainMenu1;
            this.MinimizeBox = false;
            this.Name = "BCContentForm";
            this.TopMost = true;
            this.ResumeLayout(false);

        }

        /// <summary>
        /// The order matters: labels need their resource texts from InitializeComponent before
        /// FillRows reads them, and FillInfo inside Init indexes texts, so FillRows must run first.
        /// </summary>
        public BCContentForm()
        {
            //
            // Required for Windows Form Designer support
            //
            InitializeComponent();

            FillRows();

            Init();
        }

        /// <summary>
        /// Fills the static texts table, whose index is an InfoText value and whose entry is the
        /// name shown for it; the selector and the row buttons both read names from this table.
        /// </summary>
        private void FillRows()
        {
            texts[(int)InfoText.EMPTY] = labelEmpty.Text; 
            texts[(int)InfoText.TIME_24_HH_MM] = label24hhmm.Text; 
            texts[(int)InfoText.TIME_24_H_MM] = label24hmm.Text; 
            texts[(int)InfoText.TIME_12_HH_MM] = label12hhmm.Text; 
            texts[(int)InfoText.TIME_12_H_MM] = label12hmm.Text; 
            texts[(int)InfoText.DDMM] = labelDDMM.Text; 
            texts[(int)InfoText.DM] = labelDM.Text; 
            texts[(int)InfoText.MMDD] = labelMMDD.Text; 
            texts[(int)InfoText.MD] = labelMD.Text; 
            texts[(int)InfoText.DAY_TO_FULL_1] = labelDTF1.Text; 
            texts[(int)InfoText.DAY_TO_FULL_2] = labelDTF2.Text; 
            texts[(int)InfoText.DAY_TO_FULL_3] = labelDTF3.Text; 
            texts[(int)InfoText.BATTERY_PERCENTAGE] = labelBatt.Text; 
            texts[(int)InfoText.BATTERY_TEMP] = labelBattTemp.Text; 
            texts[(int)InfoText.BATTERY_CURRENT] = labelBattCurrent.Text; 
            texts[(int)InfoText.BATTERY_FORCE] = labelBattCurrentForce.Text; 
            texts[(int)InfoText.BATTERY_VOLTAGE] = labelBattVoltage.Text; 
            texts[(int)InfoText.BATTERY_WATT] = labelBattWatt.Text; 
            texts[(int)InfoText.TIME_DISPLAY_ON] = labelMinutesDisplayOn.Text; 
            texts[(int)InfoText.TIME_STANDBY] = labelMinutesStandby.Text; 
            texts[(int)InfoText.TIME_UPTIME] = labelMinutesUptime.Text; 
            texts[(int)InfoText.TIME_CALL] = labelMinutesCall.Text; 
            texts[(int)InfoText.MEM_FREE_PERC] = labelFree.Text; 
            texts[(int)InfoText.MEM_FREE_MB] = labelFreeMB.Text; 
            texts[(int)InfoText.CPU] = labelCPU.Text; 
            texts[(int)InfoText.CPU_FREQ] = labelCPUFrequency.Text; 
            texts[(int)InfoText.REGKEY_1] = labelRegKey1.Text; 
            texts[(int)InfoText.REGKEY_2] = labelRegKey2.Text; 
            texts[(int)InfoText.REGKEY_3] = labelRegKey3.Text; 
            texts[(int)InfoText.REGKEY_4] = labelRegKey4.Text; 
            texts[(int)InfoText.REGKEY_5] = labelRegKey5.Text; 
            texts[(int)InfoText.REGKEY_6] = labelRegKey6.Text; 
            texts[(int)InfoText.WIFI_CONNECTED] = labelWifiConnected.Text; 
            texts[(int)InfoText.WIFI_SPEED] = labelWifiKbs.Text; 
            texts[(int)InfoText.WIFI_KBytes_RECEIVED_LAST] = labelWifiKBReceived.Text; 
            texts[(int)InfoText.WIFI_KBytes_SENT_LAST] = labelWifiKBSent.Text; 
            texts[(int)InfoText.WIFI_KBytes_LAST] = labelWifiKB.Text; 
            texts[(int)InfoText.WIFI_TIME_LAST] = labelWifiConnectTime.Text; 
            texts[(int)InfoText.WIFI_KBytes_RECEIVED_TOTAL] = labelWifiKBReceivedTotal.Text; 
            texts[(int)InfoText.WIFI_KBytes_SENT_TOTAL] = labelWifiKBSentTotal.Text; 
            texts[(int)InfoText.WIFI_KBytes_TOTAL] = labelWifiKBTotal.Text; 
            texts[(int)InfoText.WIFI_TIME_TOTAL] = labelWifiConnectTimeTotal.Text; 
            texts[(int)InfoText.MOBILE_CONNECTED] = labelMobileConnected.Text; 
            texts[(int)InfoText.MOBILE_SPEED] = labelMobileKbs.Text; 
            texts[(int)InfoText.MOBILE_KBytes_RECEIVED_LAST] = labelMobileKBReceived.Text; 
            texts[(int)InfoText.MOBILE_KBytes_SENT_LAST] = labelMobileKBSent.Text; 
            texts[(int)InfoText.MOBILE_KBytes_LAST] = labelMobileKB.Text; 
            texts[(int)InfoText.MOBILE_TIME_LAST] = labelMobileConnectTime.Text; 
            texts[(int)InfoText.MOBILE_KBytes_RECEIVED_TOTAL] = labelMobileKBReceivedTotal.Text; 
            texts[(int)InfoText.MOBILE_KBytes_SENT_TOTAL] = labelMobileKBSentTotal.Text; 
            texts[(int)InfoText.MOBILE_KBytes_TOTAL] = labelMobileKBTotal.Text; 
            texts[(int)InfoText.MOBILE_TIME_TOTAL] = labelMobileConnectTimeTotal.Text; 
            texts[(int)InfoText.WIFI_PACKETS_SENT_LAST] = labelWifiPacketsSent.Text; 
            texts[(int)InfoText.WIFI_PACKETS_RECEIVED_LAST] = labelWifiPacketsReceived.Text; 
            texts[(int)InfoText.WIFI_PACKETS_LAST] = labelWifiPackets.Text; 
            texts[(int)InfoText.WIFI_PACKETS_SENT_TOTAL] = labelWifiPacketsSentTotal.Text; 
            texts[(int)InfoText.WIFI_PACKETS_RECEIVED_TOTAL] = labelWifiPacketsReceivedTotal.Text; 
            texts[(int)InfoText.WIFI_PACKETS_TOTAL] = labelWifiPacketsTotal.Text; 
            texts[(int)InfoText.WIFI_SIGNAL_STRENGTH] = labelWifiSignalStrength.Text; 
            texts[(int)InfoText.WIFI_SIGNAL_STRENGTH_PERCENTAGE] = labelWifiSignalStrengthPercentage.Text; 
            texts[(int)InfoText.TOTAL_UPTIME_BATTERY] = labelTotalUptimeBatteryMinutes.Text; 
            texts[(int)InfoText.TOTAL_UPTIME_CHARGER] = labelTotalUptimeChargerMinutes.Text; 
            texts[(int)InfoText.TOTAL_UPTIME_RECHARGE] = labelTotalUptimeRechargeMinutes.Text; 
            texts[(int)InfoText.REGKEY_7] = labelRegKey7.Text; 
            texts[(int)InfoText.REGKEY_8] = labelRegKey8.Text; 
            texts[(int)InfoText.REGKEY_9] = labelRegKey9.Text; 
            texts[(int)InfoText.REGKEY_10] = labelRegKey10.Text; 
            texts[(int)InfoText.REGKEY_11] = labelRegKey11.Text; 
            texts[(int)InfoText.REGKEY_12] = labelRegKey12.Text; 
            texts[(int)InfoText.FREE_DISKSPACE] = labelFreeDiskspaceMB.Text; 
            texts[(int)InfoText.FREE_DISKSPACE_FLASH] = labelFreeDiskspaceFlashMB.Text; 
            texts[(int)InfoText.PROCESS_COUNT] = labelProcessCount.Text; 
            texts[(int)InfoText.PROCESS_INFO] = labelProcessInfo.Text; 
            texts[(int)InfoText.MOBILE_COUNTRY_CODE] = labelMobileCountryCode.Text; 
            texts[(int)InfoText.MOBILE_NETWORK_CODE] = labelMobileNetworkCode.Text; 
            texts[(int)InfoText.LOCATION_AREA_CODE] = labelLocationAreaCode.Text; 
            texts[(int)InfoText.CELL_ID] = labelCellId.Text; 
            texts[(int)InfoText.TOWER_SIGNAL_STRENGTH] = labelTowerSignalStrength.Text; 
            texts[(int)InfoText.BASE_STATION_ID] = labelBaseStationId.Text; 
            texts[(int)InfoText.GPRS_CELL_ID] = labelGPRSCellId.Text; 
            texts[(int)InfoText.GPRS_BASE_STATION_ID] = labelGPRSBaseStationId.Text; 
        }

        /// <summary>
        /// Loads each row's stored choice from BCSettings (rows are 1-based there, 0-based in the
        /// array) and puts the matching name from texts on each button. A stored value outside the
        /// texts array throws here; the callers catch and report it.
        /// </summary>
        private void FillInfo()
        {
            for (int i = 0; i < BCSettings.MAX_INFO_ROWS; i++)
            {
                // Keeps the stored choices in the array that PickInfo and AutoSave work on, so an
                // unchanged row is saved back with its stored value.
                domainUpDownRowSelectedIndex[i] = BCSettings.BattClockInfo(i + 1);
            }
            domainUpDownRow1.Text = texts[BCSettings.BattClockInfo(1)];
            domainUpDownRow2.Text = texts[BCSettings.BattClockInfo(2)];
            domainUpDownRow3.Text = texts[BCSettings.BattClockInfo(3)];
            domainUpDownRow4.Text = texts[BCSettings.BattClockInfo(4)];
            domainUpDownRow5.Text = texts[BCSettings.BattClockInfo(5)];
            domainUpDownRow6.Text = texts[BCSettings.BattClockInfo(6)];
            domainUpDownRow7.Text = texts[BCSettings.BattClockInfo(7)];
            domainUpDownRow8.Text = texts[BCSettings.BattClockInfo(8)];
            domainUpDownRow9.Text = texts[BCSettings.BattClockInfo(9)];
            domainUpDownRow10.Text = texts[BCSettings.BattClockInfo(10)];
            domainUpDownRow11.Text = texts[BCSettings.BattClockInfo(11)];
            domainUpDownRow12.Text = texts[BCSettings.BattClockInfo(12)];
        }


        /// <summary>
        /// Works out which area each of the twelve rows belongs to by handing out consecutive rows
        /// to every enabled area, rows times columns cells each. Example: area 1 enabled at 2x2 and
        /// area 3 enabled at 1x3 give rows 1-4 area 1 and rows 5-7 area 3, and rows 8-12 also get
        /// area 3 as the last enabled one. If no area is enabled, every row shows area 1.
        /// </summary>
        private void Init()
        {
            int[] areaSettings = new int[BCSettings.MAX_INFO_ROWS];
            int areaSettingsIndex = 0;
            int lastActiveArea = 1;
            for (int i = 1; i <= BCSettings.MAX_AREAS; i++)
            {
                if (BCSettings.AreaEnabled(i))
                {
                    lastActiveArea = i;
                    int numberItems = BCSettings.Rows(i) * BCSettings.Columns(i);
                    for (int j = 0; j < numberItems; j++)
                    {
                        // The rows are 12: cells past the 12th have no row.
                        if (j + areaSettingsIndex >= BCSettings.MAX_INFO_ROWS) break;
                        areaSettings[j + areaSettingsIndex] = i;
                    }
                    // The full cell count is added even when the break above cut it short, so once
                    // it reaches twelve the later areas get no rows and the padding loop below
                    // does not run.
                    areaSettingsIndex = areaSettingsIndex + numberItems;
                }
            }
            // Rows left over after all enabled areas take the last enabled area, so every label
            // always gets a number.
            for (int i = areaSettingsIndex; i < BCSettings.MAX_INFO_ROWS; i++)
            {
                areaSettings[i] = lastActiveArea;
            }

            labelArea1.Text = BCSettings.Int2String(areaSettings[0]);
            labelArea2.Text = BCSettings.Int2String(areaSettings[1]);
            labelArea3.Text = BCSettings.Int2String(areaSettings[2]);
            labelArea4.Text = BCSettings.Int2String(areaSettings[3]);
            labelArea5.Text = BCSettings.Int2String(areaSettings[4]);
            labelArea6.Text = BCSettings.Int2String(areaSettings[5]);
            labelArea7.Text = BCSettings.Int2String(areaSettings[6]);
            labelArea8.Text = BCSettings.Int2String(areaSettings[7]);
            labelArea9.Text = BCSettings.Int2String(areaSettings[8]);
            labelArea10.Text = BCSettings.Int2String(areaSettings[9]);
            labelArea11.Text = BCSettings.Int2String(areaSettings[10]);
            labelArea12.Text = BCSettings.Int2String(areaSettings[11]);

            // Area labels are refreshed on every call, but the row choices are loaded only once
            // per instance; later InitAndShow calls keep whatever the user has picked.
            if (initialized) return;
            try
            {
                initialized = false;
                FillInfo();
            }
            catch (Exception e)
            {
                BCActions.Error("Error in Init Form: " + e.Message);
            }
            // Set even when FillInfo failed, so a failed load is reported once and is not retried
            // on the next InitAndShow.
            initialized = true;
        }

        /// <summary>
        /// Entry point used by the other forms: refreshes the area labels, then shows this form.
        /// </summary>
        public void InitAndShow()
        {
            Init();
            this.Show();
        }

        /// <summary>
        /// Creates the form on first use and drops the reference when it closes, so the next call
        /// builds a new one that reloads texts and settings; hiding keeps the same instance.
        /// </summary>
        public static BCContentForm GetInstance()
        {
            if (instance == null)
            {
                instance = new BCContentForm();
                instance.Closed += new EventHandler(OnFormInstanceClosed);
            }
            return instance;
        }


        private static void OnFormInstanceClosed(Object sender, EventArgs args)
        {
            instance = null;
        }

        /// <summary>
        /// Copies the twelve row choices into BCSettings, persists them with BCSettings.AutoSave,
        /// then reloads the buttons from the saved values so what is shown matches what was stored.
        /// </summary>
        private void AutoSave()
        {
            if (BCLog.LogDebug) BCLog.Debug("AutoSave()");
            // Nothing is written until Init has loaded the choices in this instance, so the array
            // is never saved before it has been filled from the settings.
            if (!initialized)
            {
                if (BCLog.LogDebug) BCLog.Debug("AutoSave cancelled, not yet initialized");
                return;
            }
            try
            {
                for (int i = 0; i < BCSettings.MAX_INFO_ROWS; i++)
                {
                    BCSettings.BattClockInfo(i + 1, domainUpDownRowSelectedIndex[i]);
                }
                BCSettings.AutoSave();
                // The flag is cleared while the buttons reload; if FillInfo throws here, it stays
                // false and later AutoSave calls are skipped until the form is created again.
                initialized = false;
                FillInfo();
                initialized = true;
            }
            catch (Exception e)
            {
                BCActions.Error("Error in AutoSave: " + e.Message);
            }
        }

        /// <summary>
        /// Saves the choices first, then gives the index form this form's owner before showing it
        /// and hiding this one.
        /// </summary>
        private void menuItemIndex_Click(object sender, EventArgs e)
        {
            AutoSave();
            BCIndexForm.GetInstance().Owner = Owner;
            BCIndexForm.GetInstance().InitAndShow();
            this.Hide();
        }

        /// <summary>
        /// Same steps as the index item, but continues to the location form.
        /// </summary>
        private void menuItemNext_Click(object sender, EventArgs e)
        {
            AutoSave();
            BCLocationForm.GetInstance().Owner = Owner;
            BCLocationForm.GetInstance().InitAndShow();
            this.Hide();
        }

        private static BCContentForm instance = null;
        private bool initialized = false;
        /// <summary>
        /// Shared by every instance and filled in FillRows; it holds MAX_ENUM names indexed by
        /// InfoText value.
        /// </summary>
        public static string[] texts = new string[BCSettings.MAX_ENUM];
        /// <summary>
        /// Chosen InfoText index for each row, 0-based; static, so it outlives a closed instance
        /// until FillInfo overwrites it.
        /// </summary>
        private static int[] domainUpDownRowSelectedIndex = new int[BCSettings.MAX_INFO_ROWS];
        /// <summary>
        /// Cached selector dialog, fetched once and reused for every row.
        /// </summary>
        private static BCInfoSelectorForm selector = null;

        /// <summary>
        /// Row is 1-based, from 1 to 12. The selector gets all names plus this row's current
        /// choice; it is shown before this form is hidden, so one of the two stays visible, then
        /// ShowDialog blocks until the user closes it. Only an OK result stores the new index and
        /// saves; any other result leaves the row unchanged.
        /// </summary>
        private void PickInfo(int row)
        {
            if (BCLog.LogDebug) BCLog.Debug("PickInfo: " + row);
            if (selector == null)
            {
                selector = BCInfoSelectorForm.GetInstance();
            }
            selector.SetText(texts, domainUpDownRowSelectedIndex[row - 1]);
            selector.Show();
            this.Hide();
            selector.ShowDialog();
            this.Show();
            if (selector.DialogResult == DialogResult.OK)
            {
                int index = selector.GetIndex();
                if (BCLog.LogDebug) BCLog.Debug("PickInfo picked: " + index);
                domainUpDownRowSelectedIndex[row - 1] = index;
                AutoSave();
            }
            // Hidden after every pick, whatever the result, so the cached dialog is ready for the
            // next row.
            selector.Hide();
        }

        /// <summary>
        /// Each row handler passes only its own 1-based row number; PickInfo does all the work.
        /// </summary>
        private void domainUpDownRow1_Click(object sender, EventArgs e)
        {
            PickInfo(1);
        }

        private void domainUpDownRow2_Click(object sender, EventArgs e)
        {
            PickInfo(2);
        }

        private void domainUpDownRow3_Click(object sender, EventArgs e)
        {
            PickInfo(3);
        }

        private void domainUpDownRow4_Click(object sender, EventArgs e)
        {
            PickInfo(4);
        }

        private void domainUpDownRow5_Click(object sender, EventArgs e)
        {
            PickInfo(5);
        }

        private void domainUpDownRow6_Click(object sender, EventArgs e)
        {
            PickInfo(6);
        }

        private void domainUpDownRow7_Click(object sender, EventArgs e)
        {
            PickInfo(7);
        }

        private void domainUpDownRow8_Click(object sender, EventArgs e)
        {
            PickInfo(8);
        }

        private void domainUpDownRow9_Click(object sender, EventArgs e)
        {
            PickInfo(9);
        }

        private void domainUpDownRow10_Click(object sender, EventArgs e)
        {
            PickInfo(10);
        }

        private void domainUpDownRow11_Click(object sender, EventArgs e)
        {
            PickInfo(11);
        }

        private void domainUpDownRow12_Click(object sender, EventArgs e)
        {
            PickInfo(12);
        }
    }
}
