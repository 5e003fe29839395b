/*
 * Shows one row of Table_Itens, found by the integer code typed in textBoxCodigo, in read-only
 * text boxes. BotaoBuscar_Click opens a new SQL Server connection for each search and copies eight
 * columns of the first matching row into the boxes. Any failure is shown in a message box. Filling
 * textBoxValor raises TextBoxValor_TextChanged, which rewrites the price with two decimals.
 */
using System;
using System.ComponentModel;
using System.Drawing;
using System.Data;
using System.Windows.Forms;
using System.Data.SqlClient;

namespace Bunker1._0
{
	/// <summary>
	/// Summary description for Busca.
	/// </summary>
	public class Busca : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Button fechar;
		private System.Windows.Forms.TextBox textBoxCodigo;
		private System.Windows.Forms.TextBox textBoxDescricao;
		private System.Windows.Forms.TextBox textBoxQuantidade;
		private System.Windows.Forms.TextBox textBoxFabricante;
		private System.Windows.Forms.TextBox textBoxUm;
		private System.Windows.Forms.TextBox textBoxCategoria;
		private System.Windows.Forms.TextBox textBoxFornecedor;
		private System.Windows.Forms.TextBox textBoxLocalizacao;
		private System.Windows.Forms.TextBox textBoxValor;
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.Button BotaoBuscar;
		private System.Windows.Forms.Button BotaoVoltar;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Busca()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void Fechar_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void BotaoVoltar_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		private void BotaoBuscar_Click(object sender, System.EventArgs e)
		{
			SqlConnection sqlConn = new SqlConnection("Integrated Security=SSPI;Persist Security Info=False;Initial Catalog=Bunker;Data Source=servidor.example\\SQLEXPRESS");

			SqlCommand sqlCmd = new SqlCommand("select * from Table_Itens where Codigo=@Codigo",sqlConn);
			
			// The text is assigned to an Int parameter and is converted only when the command
			// executes inside the try, so a non-numeric code ends up in the message box.
			sqlCmd.Parameters.Add("@Codigo",System.Data.SqlDbType.Int).Value=textBoxCodigo.Text;

			// An empty code skips the query, so the boxes keep whatever the last search put there.
			if(textBoxCodigo.Text != "")
			{
				try
				{
					sqlConn.Open();
					SqlDataReader sqlReader =sqlCmd.ExecuteReader();
					// A missing code is raised as an exception so it reaches the same message box
					// as connection or query errors, and the boxes stay unchanged.
					if(!sqlReader.HasRows)
					{
						throw new Exception("Informe um código válido!");
					}

					// Only the first row is read, and any further rows with the same code are
					// ignored.
					sqlReader.Read();

					{
						textBoxDescricao.Text=Convert.ToString(sqlReader["Descricao"]);
						textBoxQuantidade.Text=Convert.ToString(sqlReader["Quantidade"]);
						textBoxCategoria.Text=Convert.ToString(sqlReader["Categoria"]);
						textBoxUm.Text=Convert.ToString(sqlReader["UM"]);
						textBoxValor.Text=Convert.ToString(sqlReader["Valor"]);
						textBoxFabricante.Text=Convert.ToString(sqlReader["Fabricante"]);
						textBoxFornecedor.Text=Convert.ToString(sqlReader["Fornecedor"]);
						textBoxLocalizacao.Text=Convert.ToString(sqlReader["Endereco"]);
						sqlReader.Close();
					}
				}

				catch(Exception erro)
				{
					MessageBox.Show(erro.Message);
				}

				finally
				{
					sqlConn.Close();
				}
	
			}
 
		}

		private void TextBoxValor_TextChanged(object sender, System.EventArgs e)
		{
			// N2 gives two decimals with the current culture's separators, so 1234.5 shows as
			// 1,234.50 under comma grouping. Text that doesn't parse throws here, outside any try.
			if(textBoxValor.Text != "")
				textBoxValor.Text = Convert.ToDouble(textBoxValor.Text).ToString("N2");
		}

		private void Busca_Load(object sender, System.EventArgs e)
		{
	
		}
		#region Windows Form Designer generated code
		/// <summary>
		/// Clean up any resources being used.
		/// </summary>
		protected override void Dispose( bool disposing )
		{
			if( disposing )
			{
				if (components != null) 
				{
					components.Dispose();
				}
			}
			base.Dispose( disposing );
		}

		/// <summary>
		/// Required method for Designer support - do not modify
		/// the contents of this method with the code editor.
		/// </summary>
		private void InitializeComponent()
		{
			this.fechar = new System.Windows.Forms.Button();
			this.textBoxCodigo = new System.Windows.Forms.TextBox();
			this.textBoxDescricao = new System.Windows.Forms.TextBox();
			this.textBoxQuantidade = new System.Windows.Forms.TextBox();
			this.textBoxFabricante = new System.Windows.Forms.TextBox();
			this.textBoxUm = new System.Windows.Forms.TextBox();
			this.textBoxCategoria = new System.Windows.Forms.TextBox();
			this.textBoxFornecedor = new System.Windows.Forms.TextBox();
			this.textBoxLocalizacao = new System.Windows.Forms.TextBox();
			this.textBoxValor = new System.Windows.Forms.TextBox();
			this.label1 = new System.Windows.Forms.Label();
			this.BotaoBuscar = new System.Windows.Forms.Button();
			this.BotaoVoltar = new System.Windows.Forms.Button();
			this.SuspendLayout();
			// 
			// fechar
			// 
			this.fechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.fechar.FlatAppearance.BorderSize = 0;
			this.fechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.fechar.Location = new System.Drawing.Point(780, 0);
			this.fechar.Name = "fechar";
			this.fechar.Size = new System.Drawing.Size(20, 20);
			this.fechar.TabIndex = 0;
			this.fechar.Text = "X";
			this.fechar.UseVisualStyleBackColor = true;
			this.fechar.Click += new System.EventHandler(this.Fechar_Click);
			// 
			// textBoxCodigo
			// 
			this.textBoxCodigo.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.textBoxCodigo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCodigo.Location = new System.Drawing.Point(162, 96);
			this.textBoxCodigo.Name = "textBoxCodigo";
			this.textBoxCodigo.Size = new System.Drawing.Size(147, 20);
			this.textBoxCodigo.TabIndex = 1;
			// 
			// textBoxDescricao
			// 
			this.textBoxDescricao.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.textBoxDescricao.BackColor = System.Drawing.Color.White;
			this.textBoxDescricao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxDescricao.Cursor = System.Windows.Forms.Cursors.No;
			this.textBoxDescricao.Location = new System.Drawing.Point(162, 151);
			this.textBoxDescricao.Name = "textBoxDescricao";
			this.textBoxDescricao.ReadOnly = true;
			this.textBoxDescricao.Size = new System.Drawing.Size(375, 20);
			this.textBoxDescricao.TabIndex = 2;
			// 
			// textBoxQuantidade
			// 
			this.textBoxQuantidade.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.textBoxQuantidade.BackColor = System.Drawing.Color.White;
			this.textBoxQuantidade.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxQuantidade.Location = new System.Drawing.Point(543, 151);
			this.textBoxQuantidade.Name = "textBoxQuantidade";
			this.textBoxQuantidade.ReadOnly = true;
			this.textBoxQuantidade.Size = new System.Drawing.Size(119, 20);
			this.textBoxQuantidade.TabIndex = 3;
			// 
			// textBoxFabricante
			// 
			this.textBoxFabricante.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.textBoxFabricante.BackColor = System.Drawing.Color.White;
			this.textBoxFabricante.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxFabricante.Location = new System.Drawing.Point(162, 261);
			this.textBoxFabricante.Name = "textBoxFabricante";
			this.textBoxFabricante.ReadOnly = true;
			this.textBoxFabricante.Size = new System.Drawing.Size(500, 20);
			this.textBoxFabricante.TabIndex = 4;
			// 
			// textBoxUm
			// 
			this.textBoxUm.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.textBoxUm.BackColor = System.Drawing.Color.White;
			this.textBoxUm.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxUm.Location = new System.Drawing.Point(437, 206);
			this.textBoxUm.Name = "textBoxUm";
			this.textBoxUm.ReadOnly = true;
			this.textBoxUm.Size = new System.Drawing.Size(119, 20);
			this.textBoxUm.TabIndex = 5;
			// 
			// textBoxCategoria
			// 
			this.textBoxCategoria.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.textBoxCategoria.BackColor = System.Drawing.Color.White;
			this.textBoxCategoria.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCategoria.Location = new System.Drawing.Point(162, 206);
			this.textBoxCategoria.Name = "textBoxCategoria";
			this.textBoxCategoria.ReadOnly = true;
			this.textBoxCategoria.Size = new System.Drawing.Size(269, 20);
			this.textBoxCategoria.TabIndex = 6;
			// 
			// textBoxFornecedor
			// 
			this.textBoxFornecedor.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.textBoxFornecedor.BackColor = System.Drawing.Color.White;
			this.textBoxFornecedor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxFornecedor.Location = new System.Drawing.Point(162, 316);
			this.textBoxFornecedor.Name = "textBoxFornecedor";
			this.textBoxFornecedor.ReadOnly = true;
			this.textBoxFornecedor.Size = new System.Drawing.Size(375, 20);
			this.textBoxFornecedor.TabIndex = 7;
			// 
			// textBoxLocalizacao
			// 
			this.textBoxLocalizacao.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.textBoxLocalizacao.BackColor = System.Drawing.Color.White;
			this.textBoxLocalizacao.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxLocalizacao.Location = new System.Drawing.Point(543, 316);
			this.textBoxLocalizacao.Name = "textBoxLocalizacao";
			this.textBoxLocalizacao.ReadOnly = true;
			this.textBoxLocalizacao.Size = new System.Drawing.Size(119, 20);
			this.textBoxLocalizacao.TabIndex = 8;
			// 
			// textBoxValor
			// 
			this.textBoxValor.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.textBoxValor.BackColor = System.Drawing.Color.White;
			this.textBoxValor.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxValor.Location = new System.Drawing.Point(562, 206);
			this.textBoxValor.Name = "textBoxValor";
			this.textBoxValor.ReadOnly = true;
			this.textBoxValor.Size = new System.Drawing.Size(100, 20);
			this.textBoxValor.TabIndex = 9;
			this.textBoxValor.TextChanged += new System.EventHandler(this.TextBoxValor_TextChanged);
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(372, 35);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(59, 16);
			this.label1.TabIndex = 10;
			this.label1.Text = "BUSCA";
			// 
			// BotaoBuscar
			// 
			this.BotaoBuscar.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.BotaoBuscar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(8)), ((System.Byte)(42)), ((System.Byte)(98)));
			this.BotaoBuscar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BotaoBuscar.ForeColor = System.Drawing.Color.White;
			this.BotaoBuscar.Location = new System.Drawing.Point(290, 371);
			this.BotaoBuscar.Name = "BotaoBuscar";
			this.BotaoBuscar.Size = new System.Drawing.Size(80, 25);
			this.BotaoBuscar.TabIndex = 11;
			this.BotaoBuscar.Text = "BUSCAR";
			this.BotaoBuscar.UseVisualStyleBackColor = false;
			this.BotaoBuscar.Click += new System.EventHandler(this.BotaoBuscar_Click);
			// 
			// BotaoVoltar
			// 
			this.BotaoVoltar.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.BotaoVoltar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(8)), ((System.Byte)(42)), ((System.Byte)(98)));
			this.BotaoVoltar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BotaoVoltar.ForeColor = System.Drawing.Color.White;
			this.BotaoVoltar.Location = new System.Drawing.Point(457, 371);
			this.BotaoVoltar.Name = "BotaoVoltar";
			this.BotaoVoltar.Size = new System.Drawing.Size(80, 25);
			this.BotaoVoltar.TabIndex = 12;
			this.BotaoVoltar.Text = "VOLTAR";
			this.BotaoVoltar.UseVisualStyleBackColor = false;
			this.BotaoVoltar.Click += new System.EventHandler(this.BotaoVoltar_Click);
			// 
			// Busca
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(800, 450);
			this.Controls.Add(this.BotaoVoltar);
			this.Controls.Add(this.BotaoBuscar);
			this.Controls.Add(this.label1);
			this.Controls.Add(this.textBoxValor);
			this.Controls.Add(this.textBoxLocalizacao);
			this.Controls.Add(this.textBoxFornecedor);
			this.Controls.Add(this.textBoxCategoria);
			this.Controls.Add(this.textBoxUm);
			this.Controls.Add(this.textBoxFabricante);
			this.Controls.Add(this.textBoxQuantidade);
			this.Controls.Add(this.textBoxDescricao);
			this.Controls.Add(this.textBoxCodigo);
			this.Controls.Add(this.fechar);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Busca";
			this.Text = "Pedido";
			this.Load += new System.EventHandler(this.Busca_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
