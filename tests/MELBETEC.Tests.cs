/*
 * xUnit tests that drive the main window through its menu items, toolbar icons and non-public
 * handlers. They check the device grid, menu states and colors, rows read back through dataIO_DB,
 * and the Load.txt that export writes into the panel folder. Each test instance builds a temporary
 * folder, points the static database path and panel drive path at it, and only then creates and
 * shows the form; Dispose removes the form and the folder.
 */
using System;
using System.Drawing;
using System.IO;
using System.Linq;
using System.Reflection;
using System.Text;
using System.Windows.Forms;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace MELBETEC.Tests
{
    // Each test opens the main window as Main does, on its own database made from db.sql and
    // with its own folder standing in for the panel's drive.
    public sealed class MainWindowTests : IDisposable
    {
        /// <summary>
        /// A GUID-named folder per instance, so no test can see files left by another.
        /// </summary>
        private readonly string dir = Path.Combine(Path.GetTempPath(), "melbetec-" + Guid.NewGuid().ToString("N"));
        private readonly mainFormVS form;

        public MainWindowTests()
        {
            Directory.CreateDirectory(Path.Combine(dir, "panel", "CFG"));
            // Both statics are set before the form is constructed, so whatever the constructor or
            // Show loads comes from this test's folder.
            mainFormVS.pathToDBS = Path.Combine(dir, "test.db");
            PrjConstants.pathToPanelDrive = Path.Combine(dir, "panel");
            form = new mainFormVS();
            form.Show();
        }

        public void Dispose()
        {
            form.Dispose();
            Directory.Delete(dir, true);
        }

        private string[] Export()
        {
            // The export is triggered the way a user would trigger it. The file is read as code
            // page 1251 so Cyrillic values such as zone names compare as written.
            form.ВыгрузитьКонфигурациюToolStripMenuItem.PerformClick();
            return File.ReadAllLines(Path.Combine(dir, "panel", "CFG", "Load.txt"), Encoding.GetEncoding(1251));
        }

        /// <summary>
        /// Calls a non-public instance method by name, such as a control's OnClick or OnMouseDown,
        /// to raise events PerformClick cannot reach. A wrong name makes GetMethod return null and
        /// the call throw.
        /// </summary>
        private static void Invoke(object target, string method, params object[] args) =>
            target.GetType().GetMethod(method, BindingFlags.NonPublic | BindingFlags.Instance).Invoke(target, args);

        /// <summary>
        /// numRele is zero-based here: numRele 1 is the row exported as RELAY2. Indexing [0] throws
        /// if device 1 has no such relay.
        /// </summary>
        private static object Rele(int numRele, string column) =>
            dataIO_DB.Select("SELECT * FROM relayPK WHERE codeDevice = 1 AND numRele = @p0", numRele)[0][column];

        [Fact]
        public void ListsTheDevicesOfTheDatabase()
        {
            Assert.Equal(3, form.tableAllDevices.Rows.Count);
            Assert.Equal(1L, form.tableAllDevices[0, 0].Value);
            Assert.Equal("GSM 06", form.tableAllDevices[2, 0].Value);
            Assert.Equal("ВСПК-2", form.tableAllDevices[2, 2].Value);
        }

        [Fact]
        public void ExportWritesTheDeviceIntoThePanelsCfg()
        {
            string[] lines = Export();
            Assert.Contains("PRIBOR=06", lines);
            Assert.Contains("T0=+79161234567,11,21,30,41,50,60,71,80,5", lines);
            Assert.Contains("T2=*", lines);
            Assert.Contains("TYPES=1,2,1,11,1,3,0,0,0", lines);
            Assert.Contains("MODE=0x3,0x5,0x3,0x1,0x3,0x2,0x0,0x0,0x0", lines);
            Assert.Contains("PART=0x7,0x38,0x0,0x0", lines);
            Assert.Contains("RELAY1=0,0x3", lines);
            Assert.Contains("TM0=0x0000012D4F8A051", lines);
            Assert.Contains("TM2=0x00", lines);
            Assert.Contains("ZN2=Котельная", lines);
            Assert.Contains("U1=-10,40", lines);
            Assert.Contains("U3=", lines);
            Assert.Contains("U4=2,3,1", lines);
            Assert.Contains("Z0=Тревога", lines);
            Assert.Contains("Z2=", lines);
            Assert.Contains("* SUBTYPE=6", lines);
            // The expected text is built with the current culture's decimal separator, for example
            // "LIVE=2.5" or "LIVE=2,5".
            Assert.Contains("LIVE=" + 2.5, lines);
        }

        [Fact]
        public void FailedExportLeavesLoadTxtClosed()
        {
            // A non-numeric key tail makes the export throw InvalidCastException.
            dataIO_DB.Execute("UPDATE sectionKey SET tailOfKey = '1A' WHERE codeDevice = 1 AND pos = 0");
            Assert.Throws<InvalidCastException>(() => Export());
            // Opening with FileShare.None succeeds only if no other handle to Load.txt is still
            // open, so the writer must have been closed despite the exception.
            new FileStream(Path.Combine(dir, "panel", "CFG", "Load.txt"), FileMode.Open, FileAccess.ReadWrite, FileShare.None).Dispose();
        }

        [Fact]
        public void ExportOfAnX4WithoutThermoSensorsFormsPartAndLeavesOutULines()
        {
            // With SUBTYPE 4 the expected PART line gives each part a single bit, 0x1 through 0x8.
            dataIO_DB.Execute("UPDATE sectionPK SET SUBTYPE = 4 WHERE codeDevice = 1");
            string[] lines = Export();
            Assert.Contains("* SUBTYPE=4", lines);
            Assert.Contains("PART=0x1,0x2,0x4,0x8", lines);
            Assert.DoesNotContain(lines, line => line.StartsWith("U1=") || line.StartsWith("Z0=") || line.StartsWith("LIVE="));
        }

        [Fact]
        public void TacticMenuFollowsTheDeviceType()
        {
            ToolStripItem[] tactics = { form.НадежнаяОхранаToolStripMenuItem, form.ОхранаОтПожараToolStripMenuItem,
                form.ДляДомаИОфисаВариант1ToolStripMenuItem, form.ДляДомаИОфисаВариант2ToolStripMenuItem,
                form.ДляДомаИОфисаВариант3ToolStripMenuItem, form.МинимальнаяВСПК2ToolStripMenuItem, form.ДачаВСПК4ToolStripMenuItem,
                form.iconReliabGuard, form.iconGuardFire, form.iconForHomeOffice1, form.iconForHomeOffice2NotMinZone,
                form.iconForHomeOffice3, form.iconMini, form.iconDacha };
            // Each call raises OnMouseDown on the tactic menu and then reads Enabled, one digit
            // per item in array order. The first seven digits are menu items and the last seven
            // are icons.
            Func<string> enabled = () =>
            {
                Invoke(form.ВыборТактикиToolStripMenuItem, "OnMouseDown", new MouseEventArgs(MouseButtons.Left, 1, 0, 0, 0));
                return string.Concat(tactics.Select(item => item.Enabled ? "1" : "0"));
            };
            // With the first device selected, only the sixth menu item and the thirteenth entry,
            // iconMini, read 0.
            Assert.Equal("11111011111101", enabled()); // code 206
            // The indexer is [column, row], so this selects row 2, the ВСПК-2 device.
            form.tableAllDevices.CurrentCell = form.tableAllDevices[0, 2];
            Assert.Equal("11100101101010", enabled()); // code 2
        }

        [Fact]
        public void UnknownDeviceTypeHasNoCodeAndNoOrder()
        {
            int order = 5;
            // An unknown type text returns 0 and also resets the ref order, here from 5 to 0.
            Assert.Equal(0, dataIO_DB.ConvTypeDeviceTextToDig("ВСПК-99", ref order));
            Assert.Equal(0, order);
        }

        [Fact]
        public void ChosenTacticIsMarkedAndThePreviousOneUnmarked()
        {
            // Clicking the icon marks the matching menu item, not just the icon itself.
            form.iconGuardFire.PerformClick();
            Assert.Equal(Color.Gold, form.ОхранаОтПожараToolStripMenuItem.BackColor);
            form.НадежнаяОхранаToolStripMenuItem.PerformClick();
            Assert.Equal(Color.Gold, form.НадежнаяОхранаToolStripMenuItem.BackColor);
            Assert.Equal(Color.MediumSeaGreen, form.ОхранаОтПожараToolStripMenuItem.BackColor);
        }

        [Fact]
        public void ExitCompactsTheDatabaseOnlyOverItsLimit()
        {
            // Inserts 100 blobs of 4000 bytes, about 400 KB, and then deletes them. This leaves
            // the file much larger than its remaining data.
            dataIO_DB.Execute("CREATE TABLE bulk (b BLOB); WITH RECURSIVE n(i) AS (SELECT 1 UNION ALL SELECT i + 1 FROM n WHERE i < 100) " +
                "INSERT INTO bulk SELECT randomblob(4000) FROM n; DELETE FROM bulk;");
            byte[] grown = File.ReadAllBytes(mainFormVS.pathToDBS);
            // A limit equal to the file size must leave the file byte-for-byte unchanged. One byte
            // less must shrink it without losing the three devices.
            mainFormVS.limSizeDB = grown.Length;
            Invoke(form, "checkLimSizeDB");
            Assert.Equal(grown, File.ReadAllBytes(mainFormVS.pathToDBS));
            mainFormVS.limSizeDB = grown.Length - 1;
            Invoke(form, "checkLimSizeDB");
            Assert.True(new FileInfo(mainFormVS.pathToDBS).Length < grown.Length);
            Assert.Equal(3, dataIO_DB.Select("SELECT code FROM devices").Count);
        }

        [Fact]
        public void RelayFormKeepsItsChangesAndRestoresDefaults()
        {
            form.РелеToolStripMenuItem.PerformClick();
            // Single also asserts that the menu opened exactly one owned form.
            Reles reles = (Reles)form.OwnedForms.Single();
            Assert.True(reles.cbZone2OnRele1.Checked && !reles.cbZone3OnRele1.Checked && reles.cbZone2OnRele2.Checked);
            Invoke(reles.cbZone3OnRele2, "OnClick", EventArgs.Empty);
            // Zone n sets bit 1 << (n - 1). Zones 2 and 3 give 0x2 | 0x4 = 6, which the export
            // writes as RELAY2=0,0x6.
            Assert.Equal(6L, Rele(1, "mask"));
            Assert.Contains("RELAY2=0,0x6", Export());
            reles.Close();
            form.РелеToolStripMenuItem.PerformClick();
            reles = (Reles)form.OwnedForms.Single();
            // A newly opened form reads the stored mask back, so the earlier change shows as
            // checked.
            Assert.True(reles.cbZone3OnRele2.Checked);
            Invoke(reles.cbZone2OnRele2, "OnClick", EventArgs.Empty);
            Assert.Equal(4L, Rele(1, "mask"));

            // Each click toggles the relay's mode between 1 and 0.
            Invoke(reles.distCtrlRele1, "OnClick", EventArgs.Empty);
            Assert.Equal(1L, Rele(0, "mode"));
            Invoke(reles.distCtrlRele1, "OnClick", EventArgs.Empty);
            Assert.Equal(0L, Rele(0, "mode"));
            Invoke(reles.distCtrlRele1, "OnClick", EventArgs.Empty);
            Invoke(reles.cbZone5OnRele1, "OnClick", EventArgs.Empty);
            // Relay 1 starts at 0x3 (zones 1 and 2). Adding zone 5 (0x10) gives 0x13.
            Assert.Equal(0x13L, Rele(0, "mask"));
            // Defaults reset mode and mask for relay 1 only; relay 2 keeps its mask of 4.
            reles.btnDefaultRele1.PerformClick();
            Assert.Equal(0L, Rele(0, "mode"));
            Assert.Equal(0L, Rele(0, "mask"));
            Assert.False(reles.cbZone1OnRele1.Checked || reles.distCtrlRele1.Checked);
            Assert.Equal(4L, Rele(1, "mask"));
        }
    }
}
