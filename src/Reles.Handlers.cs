/*
 * Runs the relay form for one device. On load it labels the zone rows from zonePK and reads each
 * relay's mode and zone mask from relayPK into modeRele and maskRele, then draws all four relays
 * from those arrays. The click handlers change the arrays and then call SaveRele, which writes
 * that one relay's row and redraws it from the arrays. Relays 1 to 3 map eight zone boxes onto
 * mask bits 0 to 7. Relay 4 shows only its mode.
 */
namespace MELBETEC
{
	using System;
	using System.Collections.Generic;
	using System.Windows.Forms;
	using Microsoft.VisualBasic.CompilerServices;

	public partial class Reles
	{
		// Default mode and zone mask of relays 1 to 3, as the default buttons restore them.
		private static readonly byte[,] defaultRele = { { 0, 0 }, { 0, 0 }, { 0, 0 } };
		// The mode of relay 1 under remote control.
		private const byte modeDistCtrl = 1;

		/// <summary>
		/// The device whose relayPK and zonePK rows this form reads and writes. It is fixed for the
		/// life of the form.
		/// </summary>
		private readonly uint codeDevice;
		// RELAY[r, 0] and RELAY[r, 1] of the device's relays 1 to 4, as the database keeps them.
		private readonly byte[] modeRele = new byte[4];
		/// <summary>
		/// Bit z set means zone z+1 is on the relay: 0x05 means zones 1 and 3.
		/// </summary>
		private readonly byte[] maskRele = new byte[4];

		private Label[] lbNumZones, lbTypeZones, lbTypeReles;
		private CheckBox[,] cbZoneOnRele;

		public Reles(uint codeDevice)
		{
			this.codeDevice = codeDevice;
			InitializeComponent();
		}

		private void Reles_Load(object sender, EventArgs e)
		{
			// numZone is 0-based and must be 0..8 to fit the nine rows, so row 0 reads "Зона 1".
			foreach (Dictionary<string, object> zone in dataIO_DB.Select("SELECT numZone, TYPES FROM zonePK WHERE codeDevice = @p0", codeDevice))
			{
				int pos = Conversions.ToInteger(zone["numZone"]);
				lbNumZones[pos].Text = "Зона " + (pos + 1);
				lbTypeZones[pos].Text = "тип " + Conversions.ToString(zone["TYPES"]);
			}
			foreach (Dictionary<string, object> rele in dataIO_DB.Select("SELECT numRele, mode, mask FROM relayPK WHERE codeDevice = @p0", codeDevice))
			{
				// numRele must be 0..3. A relay with no row keeps mode 0 and mask 0 from the array
				// defaults.
				int pos = Conversions.ToInteger(rele["numRele"]);
				modeRele[pos] = Conversions.ToByte(rele["mode"]);
				maskRele[pos] = Conversions.ToByte(rele["mask"]);
			}
			// All four relays are drawn even when relayPK has no rows, so every relay label gets
			// text.
			for (int rele = 0; rele < 4; rele++)
			{
				ShowRele(rele);
			}
		}

		private void ShowRele(int rele)
		{
			lbTypeReles[rele].Text = "Реле " + (rele + 1) + ": режим " + modeRele[rele];
			// The condition rele < 3 skips relay 4, which has no boxes. Mask 0x06 checks the boxes
			// of zones 2 and 3.
			for (int zone = 0; rele < 3 && zone < 8; zone++)
			{
				cbZoneOnRele[rele, zone].Checked = (maskRele[rele] & (1 << zone)) != 0;
			}
			if (rele == 0)
			{
				// The box shows only whether the mode equals modeDistCtrl; the mask plays no part.
				distCtrlRele1.Checked = modeRele[0] == modeDistCtrl;
			}
		}

		// Each change is kept in the database at once; the form has no save button.
		private void SaveRele(int rele)
		{
			// INSERT OR REPLACE writes the row whether or not it exists, and replaces any row that
			// collides with it on a unique key of the table.
			dataIO_DB.Execute("INSERT OR REPLACE INTO relayPK (codeDevice, numRele, mode, mask) VALUES (@p0, @p1, @p2, @p3)",
				codeDevice, rele, modeRele[rele], maskRele[rele]);
			// The redraw uses the arrays and does not read the database again.
			ShowRele(rele);
		}

		// The clicked box puts its zone into or out of the relay's zone mask.
		private void ZoneOnRele_Click(int rele, object sender)
		{
			// The box that was clicked is found by reference. With mask 0x01, checking zone 3
			// gives 0x05 and unchecking it again gives 0x01. A sender that matches no box leaves
			// the mask as it is, and the relay is saved anyway.
			for (int zone = 0; zone < 8; zone++)
			{
				if (ReferenceEquals(cbZoneOnRele[rele, zone], sender))
				{
					maskRele[rele] = cbZoneOnRele[rele, zone].Checked ? (byte)(maskRele[rele] | (1 << zone)) : (byte)(maskRele[rele] & ~(1 << zone));
				}
			}
			SaveRele(rele);
		}

		private void DefaultRele(int rele)
		{
			modeRele[rele] = defaultRele[rele, 0];
			maskRele[rele] = defaultRele[rele, 1];
			SaveRele(rele);
		}

		private void cbZone1To9OnRele1_Click(object sender, EventArgs e) => ZoneOnRele_Click(0, sender);

		private void cbZone1To9OnRele2_Click(object sender, EventArgs e) => ZoneOnRele_Click(1, sender);

		private void cbZone1To9OnRele3_Click(object sender, EventArgs e) => ZoneOnRele_Click(2, sender);

		private void distCtrlRele1_Click(object sender, EventArgs e)
		{
			// Unchecking sets the default mode, not the mode relay 1 had before remote control was
			// switched on.
			modeRele[0] = distCtrlRele1.Checked ? modeDistCtrl : defaultRele[0, 0];
			SaveRele(0);
		}

		private void btnDefaultRele1_Click(object sender, EventArgs e) => DefaultRele(0);

		private void btnDefaultRele2_Click(object sender, EventArgs e) => DefaultRele(1);

		private void btnDefaultRele3_Click(object sender, EventArgs e) => DefaultRele(2);

		private void btnDefaultReleAll_Click(object sender, EventArgs e)
		{
			// Relay 4 is not reset. Each relay is saved on its own, so this makes three separate
			// database writes.
			for (int rele = 0; rele < 3; rele++)
			{
				DefaultRele(rele);
			}
		}
	}
}
