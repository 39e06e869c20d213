#pragma warning disable IDE1006 // Naming Styles
namespace MELBETEC
{
	public partial class Reles
	{
		private global::System.Windows.Forms.Label _lbNumZone;
		private global::System.Windows.Forms.Label _lbNumZone1;
		private global::System.Windows.Forms.Label _lbNumZone2;
		private global::System.Windows.Forms.Label _lbNumZone3;
		private global::System.Windows.Forms.Label _lbNumZone4;
		private global::System.Windows.Forms.Label _lbNumZone5;
		private global::System.Windows.Forms.Label _lbNumZone6;
		private global::System.Windows.Forms.Label _lbNumZone7;
		private global::System.Windows.Forms.Label _lbNumZone8;
		private global::System.Windows.Forms.Label _lbTypeZone;
		private global::System.Windows.Forms.Label _lbTypeZone1;
		private global::System.Windows.Forms.Label _lbTypeZone2;
		private global::System.Windows.Forms.Label _lbTypeZone3;
		private global::System.Windows.Forms.Label _lbTypeZone4;
		private global::System.Windows.Forms.Label _lbTypeZone5;
		private global::System.Windows.Forms.Label _lbTypeZone6;
		private global::System.Windows.Forms.Label _lbTypeZone7;
		private global::System.Windows.Forms.Label _lbTypeZone8;
		private global::System.Windows.Forms.Label _lbTypeRele;
		private global::System.Windows.Forms.Label _lbTypeRele1;
		private global::System.Windows.Forms.Label _lbTypeRele2;
		private global::System.Windows.Forms.Label _lbTypeRele3;
		private global::System.Windows.Forms.Button _btnDefaultRele1;
		private global::System.Windows.Forms.Button _btnDefaultRele2;
		private global::System.Windows.Forms.Button _btnDefaultRele3;
		private global::System.Windows.Forms.Button _btnDefaultReleAll;
		private global::System.Windows.Forms.CheckBox _cbZone1OnRele1;
		private global::System.Windows.Forms.CheckBox _cbZone2OnRele1;
		private global::System.Windows.Forms.CheckBox _cbZone3OnRele1;
		private global::System.Windows.Forms.CheckBox _cbZone4OnRele1;
		private global::System.Windows.Forms.CheckBox _cbZone5OnRele1;
		private global::System.Windows.Forms.CheckBox _cbZone6OnRele1;
		private global::System.Windows.Forms.CheckBox _cbZone7OnRele1;
		private global::System.Windows.Forms.CheckBox _cbZone8OnRele1;
		private global::System.Windows.Forms.CheckBox _cbZone1OnRele2;
		private global::System.Windows.Forms.CheckBox _cbZone2OnRele2;
		private global::System.Windows.Forms.CheckBox _cbZone3OnRele2;
		private global::System.Windows.Forms.CheckBox _cbZone4OnRele2;
		private global::System.Windows.Forms.CheckBox _cbZone5OnRele2;
		private global::System.Windows.Forms.CheckBox _cbZone6OnRele2;
		private global::System.Windows.Forms.CheckBox _cbZone7OnRele2;
		private global::System.Windows.Forms.CheckBox _cbZone8OnRele2;
		private global::System.Windows.Forms.CheckBox _cbZone1OnRele3;
		private global::System.Windows.Forms.CheckBox _cbZone2OnRele3;
		private global::System.Windows.Forms.CheckBox _cbZone3OnRele3;
		private global::System.Windows.Forms.CheckBox _cbZone4OnRele3;
		private global::System.Windows.Forms.CheckBox _cbZone5OnRele3;
		private global::System.Windows.Forms.CheckBox _cbZone6OnRele3;
		private global::System.Windows.Forms.CheckBox _cbZone7OnRele3;
		private global::System.Windows.Forms.CheckBox _cbZone8OnRele3;
		private global::System.Windows.Forms.Panel _PanelWithChbZoneOnRele;
		private global::System.Windows.Forms.CheckBox _distCtrlRele1;

		private void InitializeComponent()
		{
			this.lbNumZone = new global::System.Windows.Forms.Label();
			this.lbNumZone1 = new global::System.Windows.Forms.Label();
			this.lbNumZone2 = new global::System.Windows.Forms.Label();
			this.lbNumZone3 = new global::System.Windows.Forms.Label();
			this.lbNumZone4 = new global::System.Windows.Forms.Label();
			this.lbNumZone5 = new global::System.Windows.Forms.Label();
			this.lbNumZone6 = new global::System.Windows.Forms.Label();
			this.lbNumZone7 = new global::System.Windows.Forms.Label();
			this.lbNumZone8 = new global::System.Windows.Forms.Label();
			this.lbTypeZone = new global::System.Windows.Forms.Label();
			this.lbTypeZone1 = new global::System.Windows.Forms.Label();
			this.lbTypeZone2 = new global::System.Windows.Forms.Label();
			this.lbTypeZone3 = new global::System.Windows.Forms.Label();
			this.lbTypeZone4 = new global::System.Windows.Forms.Label();
			this.lbTypeZone5 = new global::System.Windows.Forms.Label();
			this.lbTypeZone6 = new global::System.Windows.Forms.Label();
			this.lbTypeZone7 = new global::System.Windows.Forms.Label();
			this.lbTypeZone8 = new global::System.Windows.Forms.Label();
			this.lbTypeRele = new global::System.Windows.Forms.Label();
			this.lbTypeRele1 = new global::System.Windows.Forms.Label();
			this.lbTypeRele2 = new global::System.Windows.Forms.Label();
			this.lbTypeRele3 = new global::System.Windows.Forms.Label();
			this.btnDefaultRele1 = new global::System.Windows.Forms.Button();
			this.btnDefaultRele2 = new global::System.Windows.Forms.Button();
			this.btnDefaultRele3 = new global::System.Windows.Forms.Button();
			this.btnDefaultReleAll = new global::System.Windows.Forms.Button();
			this.cbZone1OnRele1 = new global::System.Windows.Forms.CheckBox();
			this.cbZone2OnRele1 = new global::System.Windows.Forms.CheckBox();
			this.cbZone3OnRele1 = new global::System.Windows.Forms.CheckBox();
			this.cbZone4OnRele1 = new global::System.Windows.Forms.CheckBox();
			this.cbZone5OnRele1 = new global::System.Windows.Forms.CheckBox();
			this.cbZone6OnRele1 = new global::System.Windows.Forms.CheckBox();
			this.cbZone7OnRele1 = new global::System.Windows.Forms.CheckBox();
			this.cbZone8OnRele1 = new global::System.Windows.Forms.CheckBox();
			this.cbZone1OnRele2 = new global::System.Windows.Forms.CheckBox();
			this.cbZone2OnRele2 = new global::System.Windows.Forms.CheckBox();
			this.cbZone3OnRele2 = new global::System.Windows.Forms.CheckBox();
			this.cbZone4OnRele2 = new global::System.Windows.Forms.CheckBox();
			this.cbZone5OnRele2 = new global::System.Windows.Forms.CheckBox();
			this.cbZone6OnRele2 = new global::System.Windows.Forms.CheckBox();
			this.cbZone7OnRele2 = new global::System.Windows.Forms.CheckBox();
			this.cbZone8OnRele2 = new global::System.Windows.Forms.CheckBox();
			this.cbZone1OnRele3 = new global::System.Windows.Forms.CheckBox();
			this.cbZone2OnRele3 = new global::System.Windows.Forms.CheckBox();
			this.cbZone3OnRele3 = new global::System.Windows.Forms.CheckBox();
			this.cbZone4OnRele3 = new global::System.Windows.Forms.CheckBox();
			this.cbZone5OnRele3 = new global::System.Windows.Forms.CheckBox();
			this.cbZone6OnRele3 = new global::System.Windows.Forms.CheckBox();
			this.cbZone7OnRele3 = new global::System.Windows.Forms.CheckBox();
			this.cbZone8OnRele3 = new global::System.Windows.Forms.CheckBox();
			this.PanelWithChbZoneOnRele = new global::System.Windows.Forms.Panel();
			this.distCtrlRele1 = new global::System.Windows.Forms.CheckBox();
			this.SuspendLayout();
			// Rows of zones 1 to 9 (zone 9 on lbNumZone and lbTypeZone), columns of relays 1 to 3.
			this.lbNumZones = new[] { this.lbNumZone1, this.lbNumZone2, this.lbNumZone3, this.lbNumZone4, this.lbNumZone5, this.lbNumZone6, this.lbNumZone7, this.lbNumZone8, this.lbNumZone };
			this.lbTypeZones = new[] { this.lbTypeZone1, this.lbTypeZone2, this.lbTypeZone3, this.lbTypeZone4, this.lbTypeZone5, this.lbTypeZone6, this.lbTypeZone7, this.lbTypeZone8, this.lbTypeZone };
			// Relay 4 has no zone boxes; lbTypeRele shows its type.
			this.lbTypeReles = new[] { this.lbTypeRele1, this.lbTypeRele2, this.lbTypeRele3, this.lbTypeRele };
			this.cbZoneOnRele = new[,] {
				{ this.cbZone1OnRele1, this.cbZone2OnRele1, this.cbZone3OnRele1, this.cbZone4OnRele1, this.cbZone5OnRele1, this.cbZone6OnRele1, this.cbZone7OnRele1, this.cbZone8OnRele1 },
				{ this.cbZone1OnRele2, this.cbZone2OnRele2, this.cbZone3OnRele2, this.cbZone4OnRele2, this.cbZone5OnRele2, this.cbZone6OnRele2, this.cbZone7OnRele2, this.cbZone8OnRele2 },
				{ this.cbZone1OnRele3, this.cbZone2OnRele3, this.cbZone3OnRele3, this.cbZone4OnRele3, this.cbZone5OnRele3, this.cbZone6OnRele3, this.cbZone7OnRele3, this.cbZone8OnRele3 } };
			global::System.Windows.Forms.Button[] btnDefaultReles = { this.btnDefaultRele1, this.btnDefaultRele2, this.btnDefaultRele3 };
			this.PanelWithChbZoneOnRele.SetBounds(160, 30, 330, 9 * 25);
			for (int zone = 0; zone < 9; zone++)
			{
				this.lbNumZones[zone].SetBounds(10, 32 + zone * 25, 40, 20);
				this.lbTypeZones[zone].SetBounds(50, 32 + zone * 25, 100, 20);
				this.Controls.Add(this.lbNumZones[zone]);
				this.Controls.Add(this.lbTypeZones[zone]);
			}
			for (int rele = 0; rele < 3; rele++)
			{
				this.lbTypeReles[rele].SetBounds(160 + rele * 110, 8, 110, 20);
				for (int zone = 0; zone < 8; zone++)
				{
					this.cbZoneOnRele[rele, zone].SetBounds(rele * 110 + 40, zone * 25, 20, 20);
					this.PanelWithChbZoneOnRele.Controls.Add(this.cbZoneOnRele[rele, zone]);
				}
				btnDefaultReles[rele].Text = "По умолчанию";
				btnDefaultReles[rele].SetBounds(160 + rele * 110, 290, 105, 25);
				this.Controls.Add(this.lbTypeReles[rele]);
				this.Controls.Add(btnDefaultReles[rele]);
			}
			this.lbTypeRele.SetBounds(10, 265, 140, 20);
			this.distCtrlRele1.Text = "Дистанционно";
			this.distCtrlRele1.SetBounds(160, 262, 120, 22);
			this.btnDefaultReleAll.Text = "Все по умолчанию";
			this.btnDefaultReleAll.SetBounds(10, 290, 140, 25);
			this.Controls.Add(this.PanelWithChbZoneOnRele);
			this.Controls.Add(this.lbTypeRele);
			this.Controls.Add(this.distCtrlRele1);
			this.Controls.Add(this.btnDefaultReleAll);
			this.ClientSize = new global::System.Drawing.Size(500, 325);
			this.Text = "Реле";
			this.Load += new global::System.EventHandler(this.Reles_Load);
			this.ResumeLayout(false);
		}
	}
}
#pragma warning restore IDE1006 // Naming Styles
