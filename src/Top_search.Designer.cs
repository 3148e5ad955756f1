namespace Hibitore
{
    partial class Top_search
    {
        private System.ComponentModel.IContainer components = null;

        protected override void Dispose(bool disposing)
        {
            if (disposing && (components != null))
            {
                components.Dispose();
            }
            base.Dispose(disposing);
        }

        #region Windows Form Designer generated code

        private void InitializeComponent()
        {
            System.ComponentModel.ComponentResourceManager resources = new System.ComponentModel.ComponentResourceManager(typeof(Top_search));
            this.newtrade_btn = new System.Windows.Forms.Button();
            this.newdivide_btn = new System.Windows.Forms.Button();
            this.tagsetting_btn = new System.Windows.Forms.Button();
            this.bookmark_btn = new System.Windows.Forms.Button();
            this.licence_btn = new System.Windows.Forms.Button();
            this.date_title = new System.Windows.Forms.Label();
            this.date_from = new System.Windows.Forms.DateTimePicker();
            this.wave1 = new System.Windows.Forms.Label();
            this.date_to = new System.Windows.Forms.DateTimePicker();
            this.pips_title = new System.Windows.Forms.Label();
            this.pips_from = new System.Windows.Forms.TextBox();
            this.wave2 = new System.Windows.Forms.Label();
            this.pips_to = new System.Windows.Forms.TextBox();
            this.lot_title = new System.Windows.Forms.Label();
            this.lot_from = new System.Windows.Forms.TextBox();
            this.wave3 = new System.Windows.Forms.Label();
            this.lot_to = new System.Windows.Forms.TextBox();
            this.profit_title = new System.Windows.Forms.Label();
            this.profit_from = new System.Windows.Forms.TextBox();
            this.wave4 = new System.Windows.Forms.Label();
            this.profit_to = new System.Windows.Forms.TextBox();
            this.tag_title = new System.Windows.Forms.Label();
            this.formuladisplay1 = new Hibitore.formuladisplay();
            this.tagedit_btn = new System.Windows.Forms.Button();
            this.search_btn = new System.Windows.Forms.Button();
            this.count_lbl = new System.Windows.Forms.Label();
            this.condition_panel = new System.Windows.Forms.Panel();
            this.result_grid = new System.Windows.Forms.DataGridView();
            this.date_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.pips_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.lot_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.profit_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.tag_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.comment_col = new System.Windows.Forms.DataGridViewTextBoxColumn();
            this.condition_panel.SuspendLayout();
            ((System.ComponentModel.ISupportInitialize)(this.result_grid)).BeginInit();
            this.SuspendLayout();
            // 
            // newtrade_btn
            // 
            this.newtrade_btn.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.newtrade_btn.Location = new System.Drawing.Point(12, 10);
            this.newtrade_btn.Name = "newtrade_btn";
            this.newtrade_btn.Size = new System.Drawing.Size(130, 26);
            this.newtrade_btn.TabIndex = 0;
            this.newtrade_btn.Text = "新規トレード";
            this.newtrade_btn.UseVisualStyleBackColor = true;
            this.newtrade_btn.Click += new System.EventHandler(this.newtrade_btn_Click);
            // 
            // newdivide_btn
            // 
            this.newdivide_btn.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.newdivide_btn.Location = new System.Drawing.Point(150, 10);
            this.newdivide_btn.Name = "newdivide_btn";
            this.newdivide_btn.Size = new System.Drawing.Size(150, 26);
            this.newdivide_btn.TabIndex = 1;
            this.newdivide_btn.Text = "新規分割トレード";
            this.newdivide_btn.UseVisualStyleBackColor = true;
            this.newdivide_btn.Click += new System.EventHandler(this.newdivide_btn_Click);
            // 
            // tagsetting_btn
            // 
            this.tagsetting_btn.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tagsetting_btn.Location = new System.Drawing.Point(308, 10);
            this.tagsetting_btn.Name = "tagsetting_btn";
            this.tagsetting_btn.Size = new System.Drawing.Size(110, 26);
            this.tagsetting_btn.TabIndex = 2;
            this.tagsetting_btn.Text = "タグ設定";
            this.tagsetting_btn.UseVisualStyleBackColor = true;
            this.tagsetting_btn.Click += new System.EventHandler(this.tagsetting_btn_Click);
            // 
            // bookmark_btn
            // 
            this.bookmark_btn.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.bookmark_btn.Location = new System.Drawing.Point(426, 10);
            this.bookmark_btn.Name = "bookmark_btn";
            this.bookmark_btn.Size = new System.Drawing.Size(140, 26);
            this.bookmark_btn.TabIndex = 3;
            this.bookmark_btn.Text = "お気に入り検索";
            this.bookmark_btn.UseVisualStyleBackColor = true;
            this.bookmark_btn.Click += new System.EventHandler(this.bookmark_btn_Click);
            // 
            // licence_btn
            // 
            this.licence_btn.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.licence_btn.Location = new System.Drawing.Point(574, 10);
            this.licence_btn.Name = "licence_btn";
            this.licence_btn.Size = new System.Drawing.Size(160, 26);
            this.licence_btn.TabIndex = 4;
            this.licence_btn.Text = "ライセンスキー入力";
            this.licence_btn.UseVisualStyleBackColor = true;
            this.licence_btn.Click += new System.EventHandler(this.licence_btn_Click);
            // 
            // date_title
            // 
            this.date_title.AutoSize = true;
            this.date_title.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.date_title.Location = new System.Drawing.Point(12, 55);
            this.date_title.Name = "date_title";
            this.date_title.Size = new System.Drawing.Size(40, 15);
            this.date_title.TabIndex = 5;
            this.date_title.Text = "日付";
            // 
            // date_from
            // 
            this.date_from.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.date_from.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.date_from.Location = new System.Drawing.Point(90, 51);
            this.date_from.Name = "date_from";
            this.date_from.Size = new System.Drawing.Size(170, 22);
            this.date_from.TabIndex = 6;
            // 
            // wave1
            // 
            this.wave1.AutoSize = true;
            this.wave1.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.wave1.Location = new System.Drawing.Point(268, 55);
            this.wave1.Name = "wave1";
            this.wave1.Size = new System.Drawing.Size(40, 15);
            this.wave1.TabIndex = 7;
            this.wave1.Text = "～";
            // 
            // date_to
            // 
            this.date_to.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.date_to.Format = System.Windows.Forms.DateTimePickerFormat.Short;
            this.date_to.Location = new System.Drawing.Point(292, 51);
            this.date_to.Name = "date_to";
            this.date_to.Size = new System.Drawing.Size(170, 22);
            this.date_to.TabIndex = 8;
            // 
            // pips_title
            // 
            this.pips_title.AutoSize = true;
            this.pips_title.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pips_title.Location = new System.Drawing.Point(12, 89);
            this.pips_title.Name = "pips_title";
            this.pips_title.Size = new System.Drawing.Size(40, 15);
            this.pips_title.TabIndex = 9;
            this.pips_title.Text = "pips";
            // 
            // pips_from
            // 
            this.pips_from.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pips_from.Location = new System.Drawing.Point(90, 85);
            this.pips_from.Name = "pips_from";
            this.pips_from.Size = new System.Drawing.Size(80, 22);
            this.pips_from.TabIndex = 10;
            // 
            // wave2
            // 
            this.wave2.AutoSize = true;
            this.wave2.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.wave2.Location = new System.Drawing.Point(178, 89);
            this.wave2.Name = "wave2";
            this.wave2.Size = new System.Drawing.Size(40, 15);
            this.wave2.TabIndex = 11;
            this.wave2.Text = "～";
            // 
            // pips_to
            // 
            this.pips_to.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.pips_to.Location = new System.Drawing.Point(202, 85);
            this.pips_to.Name = "pips_to";
            this.pips_to.Size = new System.Drawing.Size(80, 22);
            this.pips_to.TabIndex = 12;
            // 
            // lot_title
            // 
            this.lot_title.AutoSize = true;
            this.lot_title.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lot_title.Location = new System.Drawing.Point(312, 89);
            this.lot_title.Name = "lot_title";
            this.lot_title.Size = new System.Drawing.Size(40, 15);
            this.lot_title.TabIndex = 13;
            this.lot_title.Text = "枚数";
            // 
            // lot_from
            // 
            this.lot_from.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lot_from.Location = new System.Drawing.Point(390, 85);
            this.lot_from.Name = "lot_from";
            this.lot_from.Size = new System.Drawing.Size(80, 22);
            this.lot_from.TabIndex = 14;
            // 
            // wave3
            // 
            this.wave3.AutoSize = true;
            this.wave3.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.wave3.Location = new System.Drawing.Point(478, 89);
            this.wave3.Name = "wave3";
            this.wave3.Size = new System.Drawing.Size(40, 15);
            this.wave3.TabIndex = 15;
            this.wave3.Text = "～";
            // 
            // lot_to
            // 
            this.lot_to.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.lot_to.Location = new System.Drawing.Point(502, 85);
            this.lot_to.Name = "lot_to";
            this.lot_to.Size = new System.Drawing.Size(80, 22);
            this.lot_to.TabIndex = 16;
            // 
            // profit_title
            // 
            this.profit_title.AutoSize = true;
            this.profit_title.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.profit_title.Location = new System.Drawing.Point(612, 89);
            this.profit_title.Name = "profit_title";
            this.profit_title.Size = new System.Drawing.Size(40, 15);
            this.profit_title.TabIndex = 17;
            this.profit_title.Text = "収益";
            // 
            // profit_from
            // 
            this.profit_from.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.profit_from.Location = new System.Drawing.Point(690, 85);
            this.profit_from.Name = "profit_from";
            this.profit_from.Size = new System.Drawing.Size(80, 22);
            this.profit_from.TabIndex = 18;
            // 
            // wave4
            // 
            this.wave4.AutoSize = true;
            this.wave4.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.wave4.Location = new System.Drawing.Point(778, 89);
            this.wave4.Name = "wave4";
            this.wave4.Size = new System.Drawing.Size(40, 15);
            this.wave4.TabIndex = 19;
            this.wave4.Text = "～";
            // 
            // profit_to
            // 
            this.profit_to.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.profit_to.Location = new System.Drawing.Point(802, 85);
            this.profit_to.Name = "profit_to";
            this.profit_to.Size = new System.Drawing.Size(80, 22);
            this.profit_to.TabIndex = 20;
            // 
            // tag_title
            // 
            this.tag_title.AutoSize = true;
            this.tag_title.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tag_title.Location = new System.Drawing.Point(12, 121);
            this.tag_title.Name = "tag_title";
            this.tag_title.Size = new System.Drawing.Size(40, 15);
            this.tag_title.TabIndex = 21;
            this.tag_title.Text = "タグ条件式";
            // 
            // formuladisplay1
            // 
            this.formuladisplay1.AutoScroll = true;
            this.formuladisplay1.BackColor = System.Drawing.Color.LightBlue;
            this.formuladisplay1.BorderStyle = System.Windows.Forms.BorderStyle.Fixed3D;
            this.formuladisplay1.Location = new System.Drawing.Point(110, 117);
            this.formuladisplay1.Name = "formuladisplay1";
            this.formuladisplay1.Size = new System.Drawing.Size(690, 44);
            this.formuladisplay1.TabIndex = 22;
            // 
            // tagedit_btn
            // 
            this.tagedit_btn.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.tagedit_btn.Location = new System.Drawing.Point(810, 117);
            this.tagedit_btn.Name = "tagedit_btn";
            this.tagedit_btn.Size = new System.Drawing.Size(140, 26);
            this.tagedit_btn.TabIndex = 23;
            this.tagedit_btn.Text = "タグ式の編集";
            this.tagedit_btn.UseVisualStyleBackColor = true;
            this.tagedit_btn.Click += new System.EventHandler(this.tagedit_btn_Click);
            // 
            // search_btn
            // 
            this.search_btn.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.search_btn.Location = new System.Drawing.Point(810, 171);
            this.search_btn.Name = "search_btn";
            this.search_btn.Size = new System.Drawing.Size(140, 26);
            this.search_btn.TabIndex = 24;
            this.search_btn.Text = "検索";
            this.search_btn.UseVisualStyleBackColor = true;
            this.search_btn.Click += new System.EventHandler(this.search_btn_Click);
            // 
            // count_lbl
            // 
            this.count_lbl.AutoSize = true;
            this.count_lbl.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.count_lbl.Location = new System.Drawing.Point(12, 177);
            this.count_lbl.Name = "count_lbl";
            this.count_lbl.Size = new System.Drawing.Size(40, 15);
            this.count_lbl.TabIndex = 25;
            this.count_lbl.Text = "検索結果：0件";
            // 
            // condition_panel
            // 
            this.condition_panel.Controls.Add(this.newtrade_btn);
            this.condition_panel.Controls.Add(this.newdivide_btn);
            this.condition_panel.Controls.Add(this.tagsetting_btn);
            this.condition_panel.Controls.Add(this.bookmark_btn);
            this.condition_panel.Controls.Add(this.licence_btn);
            this.condition_panel.Controls.Add(this.date_title);
            this.condition_panel.Controls.Add(this.date_from);
            this.condition_panel.Controls.Add(this.wave1);
            this.condition_panel.Controls.Add(this.date_to);
            this.condition_panel.Controls.Add(this.pips_title);
            this.condition_panel.Controls.Add(this.pips_from);
            this.condition_panel.Controls.Add(this.wave2);
            this.condition_panel.Controls.Add(this.pips_to);
            this.condition_panel.Controls.Add(this.lot_title);
            this.condition_panel.Controls.Add(this.lot_from);
            this.condition_panel.Controls.Add(this.wave3);
            this.condition_panel.Controls.Add(this.lot_to);
            this.condition_panel.Controls.Add(this.profit_title);
            this.condition_panel.Controls.Add(this.profit_from);
            this.condition_panel.Controls.Add(this.wave4);
            this.condition_panel.Controls.Add(this.profit_to);
            this.condition_panel.Controls.Add(this.tag_title);
            this.condition_panel.Controls.Add(this.formuladisplay1);
            this.condition_panel.Controls.Add(this.tagedit_btn);
            this.condition_panel.Controls.Add(this.search_btn);
            this.condition_panel.Controls.Add(this.count_lbl);
            this.condition_panel.Dock = System.Windows.Forms.DockStyle.Top;
            this.condition_panel.Location = new System.Drawing.Point(0, 0);
            this.condition_panel.Name = "condition_panel";
            this.condition_panel.Size = new System.Drawing.Size(984, 208);
            this.condition_panel.TabIndex = 26;
            // 
            // result_grid
            // 
            this.result_grid.AllowUserToAddRows = false;
            this.result_grid.AllowUserToDeleteRows = false;
            this.result_grid.AllowUserToResizeRows = false;
            this.result_grid.BackgroundColor = System.Drawing.SystemColors.Window;
            this.result_grid.ColumnHeadersHeightSizeMode = System.Windows.Forms.DataGridViewColumnHeadersHeightSizeMode.AutoSize;
            this.result_grid.Columns.AddRange(new System.Windows.Forms.DataGridViewColumn[] {
            this.date_col,
            this.pips_col,
            this.lot_col,
            this.profit_col,
            this.tag_col,
            this.comment_col});
            this.result_grid.Dock = System.Windows.Forms.DockStyle.Fill;
            this.result_grid.Font = new System.Drawing.Font("HGｺﾞｼｯｸM", 11.25F, System.Drawing.FontStyle.Regular, System.Drawing.GraphicsUnit.Point, ((byte)(128)));
            this.result_grid.Location = new System.Drawing.Point(0, 208);
            this.result_grid.MultiSelect = false;
            this.result_grid.Name = "result_grid";
            this.result_grid.ReadOnly = true;
            this.result_grid.RowHeadersVisible = false;
            this.result_grid.RowTemplate.Height = 24;
            this.result_grid.SelectionMode = System.Windows.Forms.DataGridViewSelectionMode.FullRowSelect;
            this.result_grid.Size = new System.Drawing.Size(984, 454);
            this.result_grid.TabIndex = 27;
            this.result_grid.CellClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.result_grid_CellClick);
            this.result_grid.CellDoubleClick += new System.Windows.Forms.DataGridViewCellEventHandler(this.result_grid_CellDoubleClick);
            this.result_grid.KeyDown += new System.Windows.Forms.KeyEventHandler(this.result_grid_KeyDown);
            // 
            // date_col
            // 
            this.date_col.HeaderText = "日付";
            this.date_col.Name = "date_col";
            this.date_col.ReadOnly = true;
            this.date_col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.date_col.Width = 130;
            // 
            // pips_col
            // 
            this.pips_col.HeaderText = "pips";
            this.pips_col.Name = "pips_col";
            this.pips_col.ReadOnly = true;
            this.pips_col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.pips_col.Width = 80;
            // 
            // lot_col
            // 
            this.lot_col.HeaderText = "枚数";
            this.lot_col.Name = "lot_col";
            this.lot_col.ReadOnly = true;
            this.lot_col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.lot_col.Width = 70;
            // 
            // profit_col
            // 
            this.profit_col.HeaderText = "収益";
            this.profit_col.Name = "profit_col";
            this.profit_col.ReadOnly = true;
            this.profit_col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.profit_col.Width = 100;
            // 
            // tag_col
            // 
            this.tag_col.HeaderText = "タグ";
            this.tag_col.Name = "tag_col";
            this.tag_col.ReadOnly = true;
            this.tag_col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            this.tag_col.Width = 260;
            // 
            // comment_col
            // 
            this.comment_col.AutoSizeMode = System.Windows.Forms.DataGridViewAutoSizeColumnMode.Fill;
            this.comment_col.HeaderText = "コメント";
            this.comment_col.Name = "comment_col";
            this.comment_col.ReadOnly = true;
            this.comment_col.SortMode = System.Windows.Forms.DataGridViewColumnSortMode.NotSortable;
            // 
            // Top_search
            // 
            this.AutoScaleDimensions = new System.Drawing.SizeF(96F, 96F);
            this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Dpi;
            this.ClientSize = new System.Drawing.Size(984, 662);
            this.Controls.Add(this.result_grid);
            this.Controls.Add(this.condition_panel);
            this.Icon = ((System.Drawing.Icon)(resources.GetObject("$this.Icon")));
            this.Name = "Top_search";
            this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
            this.Text = "トレード検索";
            this.condition_panel.ResumeLayout(false);
            this.condition_panel.PerformLayout();
            ((System.ComponentModel.ISupportInitialize)(this.result_grid)).EndInit();
            this.ResumeLayout(false);

        }

        #endregion

        private System.Windows.Forms.Button newtrade_btn;
        private System.Windows.Forms.Button newdivide_btn;
        private System.Windows.Forms.Button tagsetting_btn;
        private System.Windows.Forms.Button bookmark_btn;
        private System.Windows.Forms.Button licence_btn;
        private System.Windows.Forms.Label date_title;
        private System.Windows.Forms.DateTimePicker date_from;
        private System.Windows.Forms.Label wave1;
        private System.Windows.Forms.DateTimePicker date_to;
        private System.Windows.Forms.Label pips_title;
        private System.Windows.Forms.TextBox pips_from;
        private System.Windows.Forms.Label wave2;
        private System.Windows.Forms.TextBox pips_to;
        private System.Windows.Forms.Label lot_title;
        private System.Windows.Forms.TextBox lot_from;
        private System.Windows.Forms.Label wave3;
        private System.Windows.Forms.TextBox lot_to;
        private System.Windows.Forms.Label profit_title;
        private System.Windows.Forms.TextBox profit_from;
        private System.Windows.Forms.Label wave4;
        private System.Windows.Forms.TextBox profit_to;
        private System.Windows.Forms.Label tag_title;
        private Hibitore.formuladisplay formuladisplay1;
        private System.Windows.Forms.Button tagedit_btn;
        private System.Windows.Forms.Button search_btn;
        private System.Windows.Forms.Label count_lbl;
        private System.Windows.Forms.Panel condition_panel;
        private System.Windows.Forms.DataGridView result_grid;
        private System.Windows.Forms.DataGridViewTextBoxColumn date_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn pips_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn lot_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn profit_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn tag_col;
        private System.Windows.Forms.DataGridViewTextBoxColumn comment_col;
    }
}
