namespace Luxmeter_GM1020_Desktop
{
    partial class FormMain
    {
        private void InitializeComponent()
        {
            this.buttonEnglish = new System.Windows.Forms.Button();
            this.buttonChinese = new System.Windows.Forms.Button();
            this.panelMeter = new System.Windows.Forms.Panel();
            this.lxLedControlLux = new LxControl.LxLedControl();
            this.labelUnit = new System.Windows.Forms.Label();
            this.dataGridViewRecord = new System.Windows.Forms.DataGridView();
            this.columnTime = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.columnLux = new System.Windows.Forms.DataGridViewTextBoxColumn();

            this.buttonEnglish.Location = new System.Drawing.Point(12, 12);
            this.buttonEnglish.Name = "buttonEnglish";
            this.buttonEnglish.Text = "EN";
            this.buttonEnglish.Click += new System.EventHandler(this.buttonEnglish_Click);

            this.buttonChinese.Location = new System.Drawing.Point(93, 12);
            this.buttonChinese.Name = "buttonChinese";
            this.buttonChinese.Text = "CN";
            this.buttonChinese.Click += new System.EventHandler(this.buttonChinese_Click);

            this.panelMeter.Controls.Add(this.lxLedControlLux);
            this.panelMeter.Controls.Add(this.labelUnit);
            this.panelMeter.Controls.Add(this.dataGridViewRecord);
            this.panelMeter.Location = new System.Drawing.Point(12, 41);
            this.panelMeter.Name = "panelMeter";
            this.panelMeter.Size = new System.Drawing.Size(360, 260);

            this.lxLedControlLux.Location = new System.Drawing.Point(3, 3);
            this.lxLedControlLux.Name = "lxLedControlLux";
            this.lxLedControlLux.Size = new System.Drawing.Size(200, 40);
            this.lxLedControlLux.Text = "0.0";

            this.labelUnit.Location = new System.Drawing.Point(209, 15);
            this.labelUnit.Name = "labelUnit";
            this.labelUnit.Text = "lx";

            this.dataGridViewRecord.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.columnTime,
            this.columnLux});
            this.dataGridViewRecord.Location = new System.Drawing.Point(3, 49);
            this.dataGridViewRecord.Name = "dataGridViewRecord";
            this.dataGridViewRecord.Size = new System.Drawing.Size(354, 208);

            this.columnTime.HeaderText = "Time";
            this.columnTime.Name = "columnTime";

            this.columnLux.HeaderText = "Lux";
            this.columnLux.Name = "columnLux";

            this.ClientSize = new System.Drawing.Size(384, 313);
            this.Controls.Add(this.buttonEnglish);
            this.Controls.Add(this.buttonChinese);
            this.Controls.Add(this.panelMeter);
            this.Name = "FormMain";
            this.Text = "Light meter";
            this.Load += new System.EventHandler(this.FormMain_Load);
        }

        private System.Windows.Forms.Button buttonEnglish;
        private System.Windows.Forms.Button buttonChinese;
        private System.Windows.Forms.Panel panelMeter;
        private LxControl.LxLedControl lxLedControlLux;
        private System.Windows.Forms.Label labelUnit;
        private System.Windows.Forms.DataGridView dataGridViewRecord;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnTime;
        private System.Windows.Forms.DataGridViewTextBoxColumn columnLux;
    }
}
