/*
 * The main window lists the devices from the database and gathers one device's configuration into
 * PrjConstants.configDateDevice. CreateStructConfigDateDevice must run first, because it sizes
 * every array and seeds the key tails that the Read...FromDB methods then fill by ref. Selecting a
 * row refreshes the order number of the device type. The export menu finds the panel's drive and
 * its label, then calls WriteConfDevToFileAndDevice. Each tactic menu item and its toolbar button
 * end in Taktik_Click.
 */
namespace MELBETEC
{
    using System;
    using System.Collections.Generic;
    using System.Configuration;
    using System.Drawing;
    using System.IO;
    using System.Windows.Forms;
    using Microsoft.VisualBasic.CompilerServices;

    public partial class mainFormVS
    {
        // The database file and the size in bytes above which it is compacted on exit (App.config).
        internal static string pathToDBS = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, ConfigurationManager.AppSettings["pathToDBS"] ?? "melbetec.db");
        /// <summary>
        /// With no setting the limit is 1048576 bytes. A value that is not numeric throws when the
        /// class is first used.
        /// </summary>
        internal static long limSizeDB = Conversions.ToLong(ConfigurationManager.AppSettings["limSizeDB"] ?? "1048576");
        // Where Load.txt is saved when no panel is connected.
        private string pathToHelpS = Application.StartupPath;
        // The selected device type's order number, 1..9.
        private int numOrderTypeDevice;
        // The volume label of the connected panel's drive, "" with none.
        private string seekingLabel = "";

        // Key slots TM0..TM7 and zone names ZN1..ZN9 of a device.
        private const int countKeys = 8;
        /// <summary>
        /// Matches the nine zone labels of the relay form and the countZones-sized TYPES, MODE and
        /// zone-name arrays.
        /// </summary>
        private const int countZones = 9;

        public mainFormVS()
        {
            InitializeComponent();
        }

        private void mainFormVS_Load(object sender, EventArgs e)
        {
            // Values are copied into unbound rows in code order. Later changes to the database
            // don't show until the form reloads.
            foreach (Dictionary<string, object> row in dataIO_DB.Select("SELECT code, name, typeText FROM devices ORDER BY code"))
            {
                tableAllDevices.Rows.Add(row["code"], row["name"], row["typeText"]);
            }
            // the first row was selected while its cells were still empty
            tableAllDevices_SelectionChanged(tableAllDevices, EventArgs.Empty);
        }

        private void tableAllDevices_SelectionChanged(object sender, EventArgs e)
        {
            // Guards against an empty table. The type code the call returns is dropped; only
            // numOrderTypeDevice is kept, and an unknown type sets it to 0.
            if (tableAllDevices.SelectedRows.Count > 0)
            {
                dataIO_DB.ConvTypeDeviceTextToDig(Conversions.ToString(tableAllDevices.SelectedRows[0].Cells[2].Value), ref numOrderTypeDevice);
            }
        }

        private void ВыгрузитьКонфигурациюToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tableAllDevices.SelectedRows.Count > 0)
            {
                string pathToDevice = PrjConstants.getPathToDeviceVSPKGSM();
                // The label is read from the root of the path. An empty string still means no
                // panel.
                seekingLabel = pathToDevice == "" ? "" : new DriveInfo(Path.GetPathRoot(pathToDevice)).VolumeLabel;
                WriteConfDevToFileAndDevice();
            }
        }

        private void РелеToolStripMenuItem_Click(object sender, EventArgs e)
        {
            if (tableAllDevices.SelectedRows.Count > 0)
            {
                // Cells[0] is the code column. The relay window is shown modeless, owned by this
                // form.
                new Reles(Conversions.ToUInteger(tableAllDevices.SelectedRows[0].Cells[0].Value)).Show(this);
            }
        }

        // A chosen tactic is marked; all the others go back to the default colour.
        private void Taktik_Click(object sender, EventArgs e)
        {
            // All items are reset first, so at most one tactic stays gold.
            SetDefColorAllTaktik();
            ((ToolStripItem)sender).BackColor = Color.Gold;
        }

        /// <summary>
        /// DBNull becomes 0, so NULL columns don't throw. Other values go through the VB
        /// conversion, so "12" gives 12.
        /// </summary>
        private static int Int(object value) => value is DBNull ? 0 : Conversions.ToInteger(value);

        /// <summary>
        /// Both null and DBNull become "".
        /// </summary>
        private static string Str(object value) => Convert.ToString(value);

        private void CreateStructConfigDateDevice(ref PrjConstants.structConfigDateDevice configDateDevice)
        {
            // Starting from a default struct keeps data from a device read earlier out of this
            // one.
            configDateDevice = new PrjConstants.structConfigDateDevice();
            configDateDevice.sectionGSM.PAROL = new char[0];
            configDateDevice.sectionGSM.USSD = new char[0];
            // The sizes match the reader loops: TEL and z0_9 have positions 0..9, PART has four
            // partitions, and RELAY has four relays with a mode and a mask each.
            configDateDevice.sectionGSM.TEL = new string[10, 10];
            configDateDevice.sectionGSM.z0_9 = new string[10];
            configDateDevice.sectionPK.TYPES = new byte[countZones];
            configDateDevice.sectionPK.MODE = new byte[countZones];
            configDateDevice.sectionPK.PART = new byte[4];
            configDateDevice.sectionPK.RELAY = new byte[4, 2];
            configDateDevice.sectionKey = new PrjConstants.structKey[countKeys];
            for (int pos = 0; pos < countKeys; pos++)
            {
                // an empty key slot is written with the tail 0
                configDateDevice.sectionKey[pos].tailOfKey = "0";
            }
            configDateDevice.sectionConfNameZone = new PrjConstants.structConfNameZone[countZones];
        }

        // Each Read...FromDB returns -1 (VB True) when the device's section was read, else 0.
        private int ReadGSMFromDB(uint codeDevice)
        {
            List<Dictionary<string, object>> rows = dataIO_DB.Select("SELECT * FROM sectionGSM WHERE codeDevice = @p0", codeDevice);
            if (rows.Count == 0)
            {
                return 0;
            }
            Dictionary<string, object> r = rows[0];
            // The ref local makes every assignment below land in the static field, not in a copy.
            ref PrjConstants.structSectionGSM gsm = ref PrjConstants.configDateDevice.sectionGSM;
            gsm.headGSM.type = Int(r["type"]);
            gsm.headGSM.subType = Int(r["subType"]);
            gsm.headGSM.sver = Int(r["sver"]);
            gsm.headGSM.srev = Int(r["srev"]);
            gsm.headGSM.hver = Int(r["hver"]);
            gsm.headGSM.hrev = Int(r["hrev"]);
            gsm.headGSM.mod_id = Int(r["mod_id"]);
            gsm.PROG_ID = (uint)Int(r["PROG_ID"]);
            gsm.PRIBOR = Int(r["PRIBOR"]);
            gsm.PAROL = Str(r["PAROL"]).ToCharArray();
            gsm.UPRAV = Int(r["UPRAV"]);
            gsm.POVTOR = Int(r["POVTOR"]);
            gsm.USSD = Str(r["USSD"]).ToCharArray();
            gsm.PULT_POVTOR = Int(r["PULT_POVTOR"]);
            gsm.u1.thermMin = Int(r["u1_thermMin"]);
            gsm.u1.thermMax = Int(r["u1_thermMax"]);
            gsm.u2.thermMin = Int(r["u2_thermMin"]);
            gsm.u2.thermMax = Int(r["u2_thermMax"]);
            gsm.u3.thermMin = Int(r["u3_thermMin"]);
            gsm.u3.thermMax = Int(r["u3_thermMax"]);
            gsm.u4.numSens = Int(r["u4_numSens"]);
            gsm.u4.thermoStabil = Int(r["u4_thermoStabil"]);
            // Any nonzero value gives true, and NULL gives false through Int.
            gsm.u4.isIncrease = Int(r["u4_isIncrease"]) != 0;
            // Each "*" is overwritten only for positions the TEL table has a row for, whose pos
            // must be 0..9.
            for (int pos = 0; pos <= 9; pos++)
            {
                gsm.z0_9[pos] = Str(r["z" + pos]);
                gsm.TEL[pos, 0] = "*";
            }
            foreach (Dictionary<string, object> tel in dataIO_DB.Select("SELECT * FROM TEL WHERE codeDevice = @p0", codeDevice))
            {
                for (int f = 0; f <= 9; f++)
                {
                    // Fields f0..f9 replace the whole row, including the "*" in field 0.
                    gsm.TEL[Int(tel["pos"]), f] = Str(tel["f" + f]);
                }
            }
            return -1;
        }

        private int ReadPKFromDB(uint codeDevice, ref uint[] ArrCodeZone)
        {
            List<Dictionary<string, object>> rows = dataIO_DB.Select("SELECT * FROM sectionPK WHERE codeDevice = @p0", codeDevice);
            if (rows.Count == 0)
            {
                return 0;
            }
            Dictionary<string, object> r = rows[0];
            ref PrjConstants.structSectionPK pk = ref PrjConstants.configDateDevice.sectionPK;
            pk.headPK.TYPE = Int(r["TYPE"]);
            pk.headPK.SUBTYPE = Int(r["SUBTYPE"]);
            pk.headPK.SVER = Int(r["SVER"]);
            pk.headPK.SREV = Int(r["SREV"]);
            pk.headPK.HVER = Int(r["HVER"]);
            pk.headPK.HREV = Int(r["HREV"]);
            pk.headPK.MOD_ID = Int(r["MOD_ID"]);
            for (int pos = 0; pos <= 3; pos++)
            {
                pk.PART[pos] = (byte)Int(r["PART" + pos]);
            }
            pk.D1 = Int(r["D1"]);
            pk.D2 = Int(r["D2"]);
            pk.D3 = Int(r["D3"]);
            pk.D4 = Int(r["D4"]);
            pk.D5 = Int(r["D5"]);
            pk.E1 = Int(r["E1"]);
            pk.E2 = Int(r["E2"]);
            pk.logicDOUBLE = Int(r["logicDOUBLE"]);
            pk.LIVE = Int(r["LIVE"]);
            // numZone must be 0..8. ArrCodeZone belongs to the caller and must have at least nine
            // elements.
            foreach (Dictionary<string, object> zone in dataIO_DB.Select("SELECT * FROM zonePK WHERE codeDevice = @p0", codeDevice))
            {
                int pos = Int(zone["numZone"]);
                pk.TYPES[pos] = (byte)Int(zone["TYPES"]);
                pk.MODE[pos] = (byte)Int(zone["MODE"]);
                ArrCodeZone[pos] = (uint)Int(zone["codeZone"]);
            }
            foreach (Dictionary<string, object> rele in dataIO_DB.Select("SELECT * FROM relayPK WHERE codeDevice = @p0", codeDevice))
            {
                pk.RELAY[Int(rele["numRele"]), 0] = (byte)Int(rele["mode"]);
                pk.RELAY[Int(rele["numRele"]), 1] = (byte)Int(rele["mask"]);
            }
            return -1;
        }

        private int ReadKeyFromDB(uint codeDevice)
        {
            foreach (Dictionary<string, object> key in dataIO_DB.Select("SELECT * FROM sectionKey WHERE codeDevice = @p0", codeDevice))
            {
                ref PrjConstants.structKey slot = ref PrjConstants.configDateDevice.sectionKey[Int(key["pos"])];
                slot.keyID = Str(key["keyID"]);
                slot.keyLock = Str(key["keyLock"]);
                // An empty tail keeps the "0" seeded at creation.
                if (Str(key["tailOfKey"]) != "")
                {
                    slot.tailOfKey = Str(key["tailOfKey"]);
                }
            }
            // Unlike the GSM and PK readers, this returns -1 even when the device has no key rows.
            return -1;
        }

        private int ReadConfNameZoneFromDB(uint codeDevice)
        {
            foreach (Dictionary<string, object> name in dataIO_DB.Select("SELECT * FROM sectionConfNameZone WHERE codeDevice = @p0", codeDevice))
            {
                PrjConstants.configDateDevice.sectionConfNameZone[Int(name["pos"])].textSms = Str(name["textSms"]);
            }
            return -1;
        }

        // U1..U4: a sensor is there when the database keeps its values.
        private bool[] ReadEnabledThermoSensor(int code)
        {
            bool[] enabled = new bool[4];
            // Each alias is 1 when the column holds a value and 0 when it is NULL. U4 is judged by
            // u4_numSens, not by a temperature column.
            List<Dictionary<string, object>> rows = dataIO_DB.Select("SELECT u1_thermMin IS NOT NULL AS u1, u2_thermMin IS NOT NULL AS u2, " +
                "u3_thermMin IS NOT NULL AS u3, u4_numSens IS NOT NULL AS u4 FROM sectionGSM WHERE codeDevice = @p0", code);
            // With no sectionGSM row for the device, all four sensors stay false.
            for (int pos = 0; rows.Count > 0 && pos <= 3; pos++)
            {
                enabled[pos] = Int(rows[0]["u" + (pos + 1)]) != 0;
            }
            return enabled;
        }

        // The TYPES= value of a zone: its zone code where the database keeps one, else its type.
        private uint ConvDBToConfFile(byte typeZone, uint codeZone)
        {
            // With code 0 and type 3 the result is 3. With code 17 the result is 17, whatever the
            // type.
            return codeZone != 0 ? codeZone : typeZone;
        }

        // ВСПК_Х4 (SUBTYPE 4 or 104): four zones in four partitions, so the program forms each
        // partition's mask itself, one zone each; other devices keep PART as read.
        private void saveChangeMaskInPART()
        {
            // The modulo matches SUBTYPE 4 and 104, and any other SUBTYPE ending in 04. PART then
            // becomes 1, 2, 4, 8.
            if (PrjConstants.configDateDevice.sectionPK.headPK.SUBTYPE % 100 == 4)
            {
                for (int pos = 0; pos <= 3; pos++)
                {
                    PrjConstants.configDateDevice.sectionPK.PART[pos] = (byte)(1 << pos);
                }
            }
        }

        private void compressionDB()
        {
            // VACUUM rebuilds the database file in compact form. It runs on a connection of its
            // own, with no transaction open.
            dataIO_DB.Execute("VACUUM");
        }
    }
}
