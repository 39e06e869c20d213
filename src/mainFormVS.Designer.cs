namespace MELBETEC
{
    using System.Drawing;
    using System.Windows.Forms;

    public partial class mainFormVS
    {
        internal MenuStrip menuStrip1;
        internal ToolStripMenuItem ВыборТактикиToolStripMenuItem;
        internal ToolStripMenuItem НадежнаяОхранаToolStripMenuItem;
        internal ToolStripMenuItem ОхранаОтПожараToolStripMenuItem;
        internal ToolStripMenuItem ДляДомаИОфисаВариант1ToolStripMenuItem;
        internal ToolStripMenuItem ДляДомаИОфисаВариант2ToolStripMenuItem;
        internal ToolStripMenuItem ДляДомаИОфисаВариант3ToolStripMenuItem;
        internal ToolStripMenuItem МинимальнаяВСПК2ToolStripMenuItem;
        internal ToolStripMenuItem ДачаВСПК4ToolStripMenuItem;
        internal ToolStripMenuItem ВыгрузитьКонфигурациюToolStripMenuItem;
        internal ToolStripMenuItem РелеToolStripMenuItem;
        internal ToolStripMenuItem ВыходToolStripMenuItem;
        internal ToolStrip toolStrip1;
        internal ToolStripButton iconReliabGuard;
        internal ToolStripButton iconGuardFire;
        internal ToolStripButton iconForHomeOffice1;
        internal ToolStripButton iconForHomeOffice2NotMinZone;
        internal ToolStripButton iconForHomeOffice3;
        internal ToolStripButton iconMini;
        internal ToolStripButton iconDacha;
        internal DataGridView tableAllDevices;
        internal SaveFileDialog SaveFileDialog1;

        private void InitializeComponent()
        {
            this.menuStrip1 = new MenuStrip();
            this.ВыборТактикиToolStripMenuItem = new ToolStripMenuItem("Выбор тактики");
            this.НадежнаяОхранаToolStripMenuItem = new ToolStripMenuItem("Надежная охрана");
            this.ОхранаОтПожараToolStripMenuItem = new ToolStripMenuItem("Охрана от пожара");
            this.ДляДомаИОфисаВариант1ToolStripMenuItem = new ToolStripMenuItem("Для дома и офиса, вариант 1");
            this.ДляДомаИОфисаВариант2ToolStripMenuItem = new ToolStripMenuItem("Для дома и офиса, вариант 2");
            this.ДляДомаИОфисаВариант3ToolStripMenuItem = new ToolStripMenuItem("Для дома и офиса, вариант 3");
            this.МинимальнаяВСПК2ToolStripMenuItem = new ToolStripMenuItem("Минимальная (ВСПК-2)");
            this.ДачаВСПК4ToolStripMenuItem = new ToolStripMenuItem("Дача (ВСПК-4)");
            this.ВыгрузитьКонфигурациюToolStripMenuItem = new ToolStripMenuItem("Выгрузить конфигурацию");
            this.РелеToolStripMenuItem = new ToolStripMenuItem("Реле");
            this.ВыходToolStripMenuItem = new ToolStripMenuItem("Выход");
            this.toolStrip1 = new ToolStrip();
            this.iconReliabGuard = new ToolStripButton("Надежная");
            this.iconGuardFire = new ToolStripButton("Пожар");
            this.iconForHomeOffice1 = new ToolStripButton("Дом 1");
            this.iconForHomeOffice2NotMinZone = new ToolStripButton("Дом 2");
            this.iconForHomeOffice3 = new ToolStripButton("Дом 3");
            this.iconMini = new ToolStripButton("Мини");
            this.iconDacha = new ToolStripButton("Дача");
            this.tableAllDevices = new DataGridView();
            this.SaveFileDialog1 = new SaveFileDialog();
            this.SuspendLayout();

            ToolStripMenuItem[] taktiks = { this.НадежнаяОхранаToolStripMenuItem, this.ОхранаОтПожараToolStripMenuItem,
                this.ДляДомаИОфисаВариант1ToolStripMenuItem, this.ДляДомаИОфисаВариант2ToolStripMenuItem,
                this.ДляДомаИОфисаВариант3ToolStripMenuItem, this.МинимальнаяВСПК2ToolStripMenuItem, this.ДачаВСПК4ToolStripMenuItem };
            // Each toolbar icon does what the tactic item beside it in this list does.
            ToolStripButton[] icons = { this.iconReliabGuard, this.iconGuardFire, this.iconForHomeOffice1,
                this.iconForHomeOffice2NotMinZone, this.iconForHomeOffice3, this.iconMini, this.iconDacha };
            for (int i = 0; i < taktiks.Length; i++)
            {
                ToolStripMenuItem taktik = taktiks[i];
                taktik.BackColor = Color.MediumSeaGreen;
                taktik.Click += new System.EventHandler(this.Taktik_Click);
                icons[i].DisplayStyle = ToolStripItemDisplayStyle.Text;
                icons[i].Click += (sender, e) => taktik.PerformClick();
            }
            this.ВыборТактикиToolStripMenuItem.DropDownItems.AddRange(taktiks);
            this.ВыборТактикиToolStripMenuItem.MouseDown += new MouseEventHandler(this.ВыборТактикиToolStripMenuItem_MouseDown);
            this.ВыгрузитьКонфигурациюToolStripMenuItem.Click += new System.EventHandler(this.ВыгрузитьКонфигурациюToolStripMenuItem_Click);
            this.РелеToolStripMenuItem.Click += new System.EventHandler(this.РелеToolStripMenuItem_Click);
            this.ВыходToolStripMenuItem.Click += new System.EventHandler(this.ВыходToolStripMenuItem_Click);
            this.menuStrip1.Items.AddRange(new ToolStripItem[] { this.ВыборТактикиToolStripMenuItem,
                this.ВыгрузитьКонфигурациюToolStripMenuItem, this.РелеToolStripMenuItem, this.ВыходToolStripMenuItem });
            this.toolStrip1.Items.AddRange(icons);

            this.tableAllDevices.Dock = DockStyle.Fill;
            this.tableAllDevices.AllowUserToAddRows = false;
            this.tableAllDevices.AllowUserToDeleteRows = false;
            this.tableAllDevices.ReadOnly = true;
            this.tableAllDevices.MultiSelect = false;
            this.tableAllDevices.SelectionMode = DataGridViewSelectionMode.FullRowSelect;
            this.tableAllDevices.Columns.Add("code", "Код");
            this.tableAllDevices.Columns.Add("name", "Название");
            this.tableAllDevices.Columns.Add("typeText", "Тип прибора");
            this.tableAllDevices.SelectionChanged += new System.EventHandler(this.tableAllDevices_SelectionChanged);

            this.ClientSize = new Size(640, 400);
            this.Controls.Add(this.tableAllDevices);
            this.Controls.Add(this.toolStrip1);
            this.Controls.Add(this.menuStrip1);
            this.MainMenuStrip = this.menuStrip1;
            this.Text = "Приборы";
            this.Load += new System.EventHandler(this.mainFormVS_Load);
            this.ResumeLayout(false);
            this.PerformLayout();
        }
    }
}
