/*
 * Registers a user with a name, role and hashed password in a table chosen by comboBoxEscolha:
 * ESTOQUE writes to Table_Usuarios and FINANCAS to Table_Financeiro. The name and role boxes show
 * grey placeholder text, which the load and clear handlers set and the mouse-click handlers
 * remove. BotaoRegistrar_Click validates the input and inserts over the shared conexao connection.
 * It then reads back the table's highest ID into the read-only ID box.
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
	/// Summary description for Novo_Usuario.
	/// </summary>
	public class Novo_Usuario : System.Windows.Forms.Form
	{
		private System.Windows.Forms.Label label1;
		private System.Windows.Forms.TextBox textBoxNome;
		private System.Windows.Forms.TextBox textBoxCargo;
		private System.Windows.Forms.TextBox textBoxPsenha;
		private System.Windows.Forms.TextBox textBoxSsenha;
		private System.Windows.Forms.TextBox textBoxId;
		private System.Windows.Forms.Button BotaoRegistrar;
		private System.Windows.Forms.Button BotaoLimpar;
		private System.Windows.Forms.Button BotaoCancelar;
		/// <summary>
		/// Shared by both registration branches, each of which opens it before its insert and
		/// closes it again in its own finally.
		/// </summary>
		SqlConnection conexao = new SqlConnection("Integrated Security=SSPI;Persist Security Info=False;Initial Catalog=Bunker;Data Source=servidor.example\\SQLEXPRESS");
		private System.Windows.Forms.Button fechar;
		private System.Windows.Forms.ComboBox comboBoxEscolha;
		/// <summary>
		/// Required designer variable.
		/// </summary>
		private System.ComponentModel.IContainer components = null;

		public Novo_Usuario()
		{
			//
			// Required for Windows Form Designer support
			//
			InitializeComponent();
		}

		private void TextBoxSsenha_TextChanged(object sender, System.EventArgs e)
		{

		}
		private void Fechar_Click(object sender, System.EventArgs e)
		{
			
			Close();
		}

		private void BotaoCancelar_Click(object sender, System.EventArgs e)
		{
			Close();
		}

		void login()
		{
			System.Windows.Forms.Application.Run(new Login());
		}

		private void BotaoLimpar_Click(object sender, System.EventArgs e)
		{
			textBoxNome.Text = "NOME";
			textBoxNome.ForeColor = Color.Silver;
			textBoxCargo.Text = "CARGO";
			textBoxCargo.ForeColor = Color.Silver;
			textBoxPsenha.Text = "";
			textBoxSsenha.Text = "";
			// Restores the same placeholder state as Novo_Usuario_Load, so a cleared form
			// validates like a fresh one.
			textBoxId.Text = "ID";
		}

		private void Novo_Usuario_Load(object sender, System.EventArgs e)
		{
			textBoxNome.Text = "NOME";
			textBoxNome.ForeColor = Color.Silver;
			textBoxCargo.Text = "CARGO";
			textBoxCargo.ForeColor = Color.Silver;
			textBoxPsenha.Text = "";
			textBoxSsenha.Text = "";
			textBoxId.Text = "ID";
		}

		private void TextBoxNome_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			// Silver marks placeholder text, so the box is emptied only on the first click.
			// Turning it black means later clicks keep what was typed.
			if(textBoxNome.ForeColor == Color.Silver) textBoxNome.Clear();
			textBoxNome.ForeColor = Color.Black;
		}

		private void TextBoxCargo_MouseClick(object sender, System.Windows.Forms.MouseEventArgs e)
		{
			if(textBoxCargo.ForeColor == Color.Silver) textBoxCargo.Clear();
			textBoxCargo.ForeColor = Color.Black;
		}

		private void BotaoRegistrar_Click(object sender, System.EventArgs e)
		{
			// Any other value, such as MANUTENCAO or an empty choice, matches neither branch, so
			// nothing is inserted and no message appears.
			if(comboBoxEscolha.Text == "ESTOQUE")
			{
				SqlCommand command = new SqlCommand("insert into Table_Usuarios(Nome, Cargo, Psenha, Ssenha)" +
					"values(@Nome,@Cargo,@Psenha,@Ssenha)",conexao);
			
				command.Parameters.Add("@Nome",System.Data.SqlDbType.VarChar).Value = textBoxNome.Text;
				command.Parameters.Add("@Cargo",System.Data.SqlDbType.VarChar).Value = textBoxCargo.Text;
				// Stores the result of Login.Hash for the first password, while the second box is
				// compared only as plain text in the check below.
				command.Parameters.Add("@Psenha",System.Data.SqlDbType.VarChar).Value = Login.Hash(textBoxPsenha.Text);
				command.Parameters.Add("@Ssenha",System.Data.SqlDbType.VarChar).Value = command.Parameters["@Psenha"].Value; // inserted only when both passwords match

				// Requires matching, non-empty passwords and a name that is neither empty nor the
				// placeholder. Because textBoxNome forces upper case, a typed "nome" also becomes
				// NOME and is rejected.
				if(textBoxPsenha.Text == textBoxSsenha.Text & textBoxPsenha.Text != "" & textBoxNome.Text != "" & textBoxNome.Text != "NOME")
				{
					try
					{
						conexao.Open();
						command.ExecuteNonQuery();
						// The password boxes are cleared only after a successful insert, and a
						// failed insert leaves them filled.
						textBoxPsenha.Clear();
						textBoxSsenha.Clear();

						string query = "select max(ID) from Table_Usuarios";
						{
							SqlCommand comando = new SqlCommand(query, conexao);
							try
							{
								// Shows the highest ID in the table after the insert. The inner
								// catch reports a failed read without undoing the row already
								// inserted.
								int id = (int) comando.ExecuteScalar();
								textBoxId.Text = id.ToString();
							} 
							catch (Exception ex)
							{
								MessageBox.Show(ex.Message);
							}
						}

					}
					catch(Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
					finally
					{
						// Runs whether the insert succeeded or failed, so the shared connection is
						// closed before the next click.
						conexao.Close();
					}
		
				}
				else
				{
					// Shown when validation fails, and in that case nothing is sent to the
					// database.
					MessageBox.Show("Erro ao cadastrar!");
				}
		

			}

			// Repeats the ESTOQUE branch step for step and differs only in the target table and
			// the table read for max(ID).
			if(comboBoxEscolha.Text == "FINANCAS")
			{
				SqlCommand command = new SqlCommand("insert into Table_Financeiro(Nome, Cargo, Psenha, Ssenha)" +
					"values(@Nome,@Cargo,@Psenha,@Ssenha)",conexao);
			
				command.Parameters.Add("@Nome",System.Data.SqlDbType.VarChar).Value = textBoxNome.Text;
				command.Parameters.Add("@Cargo",System.Data.SqlDbType.VarChar).Value = textBoxCargo.Text;
				command.Parameters.Add("@Psenha",System.Data.SqlDbType.VarChar).Value = Login.Hash(textBoxPsenha.Text);
				command.Parameters.Add("@Ssenha",System.Data.SqlDbType.VarChar).Value = command.Parameters["@Psenha"].Value; // inserted only when both passwords match

				if(textBoxPsenha.Text == textBoxSsenha.Text & textBoxPsenha.Text != "" & textBoxNome.Text != "" & textBoxNome.Text != "NOME")
				{
					try
					{
						conexao.Open();
						command.ExecuteNonQuery();
						textBoxPsenha.Clear();
						textBoxSsenha.Clear();

						string query = "select max(ID) from Table_Financeiro";
						{
							SqlCommand comando = new SqlCommand(query, conexao);
							try
							{
								int id = (int) comando.ExecuteScalar();
								textBoxId.Text = id.ToString();
							} 
							catch (Exception ex)
							{
								MessageBox.Show(ex.Message);
							}
						}

					}
					catch(Exception ex)
					{
						MessageBox.Show(ex.Message);
					}
					finally
					{
						conexao.Close();
					}
		
				}
				else
				{
					MessageBox.Show("Erro ao cadastrar!");
				}
		

			}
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
			this.label1 = new System.Windows.Forms.Label();
			this.textBoxNome = new System.Windows.Forms.TextBox();
			this.textBoxCargo = new System.Windows.Forms.TextBox();
			this.textBoxPsenha = new System.Windows.Forms.TextBox();
			this.textBoxSsenha = new System.Windows.Forms.TextBox();
			this.textBoxId = new System.Windows.Forms.TextBox();
			this.BotaoRegistrar = new System.Windows.Forms.Button();
			this.BotaoLimpar = new System.Windows.Forms.Button();
			this.BotaoCancelar = new System.Windows.Forms.Button();
			this.fechar = new System.Windows.Forms.Button();
			this.comboBoxEscolha = new System.Windows.Forms.ComboBox();
			this.SuspendLayout();
			// 
			// label1
			// 
			this.label1.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.label1.AutoSize = true;
			this.label1.Font = new System.Drawing.Font("Microsoft Sans Serif", 9.75F, System.Drawing.FontStyle.Bold, System.Drawing.GraphicsUnit.Point, ((System.Byte)(0)));
			this.label1.Location = new System.Drawing.Point(335, 37);
			this.label1.Name = "label1";
			this.label1.Size = new System.Drawing.Size(123, 16);
			this.label1.TabIndex = 0;
			this.label1.Text = "NOVO USUÁRIO";
			// 
			// textBoxNome
			// 
			this.textBoxNome.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.textBoxNome.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxNome.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxNome.Location = new System.Drawing.Point(240, 102);
			this.textBoxNome.Name = "textBoxNome";
			this.textBoxNome.Size = new System.Drawing.Size(351, 20);
			this.textBoxNome.TabIndex = 1;
			this.textBoxNome.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TextBoxNome_MouseClick);
			// 
			// textBoxCargo
			// 
			this.textBoxCargo.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.textBoxCargo.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxCargo.CharacterCasing = System.Windows.Forms.CharacterCasing.Upper;
			this.textBoxCargo.Location = new System.Drawing.Point(240, 152);
			this.textBoxCargo.Name = "textBoxCargo";
			this.textBoxCargo.Size = new System.Drawing.Size(351, 20);
			this.textBoxCargo.TabIndex = 2;
			this.textBoxCargo.MouseClick += new System.Windows.Forms.MouseEventHandler(this.TextBoxCargo_MouseClick);
			// 
			// textBoxPsenha
			// 
			this.textBoxPsenha.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.textBoxPsenha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxPsenha.Location = new System.Drawing.Point(240, 202);
			this.textBoxPsenha.Name = "textBoxPsenha";
			this.textBoxPsenha.Size = new System.Drawing.Size(173, 20);
			this.textBoxPsenha.TabIndex = 3;
			this.textBoxPsenha.UseSystemPasswordChar = true;
			// 
			// textBoxSsenha
			// 
			this.textBoxSsenha.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.textBoxSsenha.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxSsenha.Location = new System.Drawing.Point(240, 252);
			this.textBoxSsenha.Name = "textBoxSsenha";
			this.textBoxSsenha.Size = new System.Drawing.Size(173, 20);
			this.textBoxSsenha.TabIndex = 4;
			this.textBoxSsenha.UseSystemPasswordChar = true;
			this.textBoxSsenha.TextChanged += new System.EventHandler(this.TextBoxSsenha_TextChanged);
			// 
			// textBoxId
			// 
			this.textBoxId.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.textBoxId.BackColor = System.Drawing.Color.White;
			this.textBoxId.BorderStyle = System.Windows.Forms.BorderStyle.FixedSingle;
			this.textBoxId.Location = new System.Drawing.Point(240, 302);
			this.textBoxId.Name = "textBoxId";
			this.textBoxId.ReadOnly = true;
			this.textBoxId.Size = new System.Drawing.Size(173, 20);
			this.textBoxId.TabIndex = 5;
			// 
			// BotaoRegistrar
			// 
			this.BotaoRegistrar.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.BotaoRegistrar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(8)), ((System.Byte)(42)), ((System.Byte)(98)));
			this.BotaoRegistrar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BotaoRegistrar.ForeColor = System.Drawing.Color.White;
			this.BotaoRegistrar.Location = new System.Drawing.Point(240, 426);
			this.BotaoRegistrar.Name = "BotaoRegistrar";
			this.BotaoRegistrar.Size = new System.Drawing.Size(80, 25);
			this.BotaoRegistrar.TabIndex = 6;
			this.BotaoRegistrar.Text = "REGISTRAR";
			this.BotaoRegistrar.UseVisualStyleBackColor = false;
			this.BotaoRegistrar.Click += new System.EventHandler(this.BotaoRegistrar_Click);
			// 
			// BotaoLimpar
			// 
			this.BotaoLimpar.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.BotaoLimpar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(8)), ((System.Byte)(42)), ((System.Byte)(98)));
			this.BotaoLimpar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BotaoLimpar.ForeColor = System.Drawing.Color.White;
			this.BotaoLimpar.Location = new System.Drawing.Point(378, 426);
			this.BotaoLimpar.Name = "BotaoLimpar";
			this.BotaoLimpar.Size = new System.Drawing.Size(80, 25);
			this.BotaoLimpar.TabIndex = 7;
			this.BotaoLimpar.Text = "LIMPAR";
			this.BotaoLimpar.UseVisualStyleBackColor = false;
			this.BotaoLimpar.Click += new System.EventHandler(this.BotaoLimpar_Click);
			// 
			// BotaoCancelar
			// 
			this.BotaoCancelar.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.BotaoCancelar.BackColor = System.Drawing.Color.FromArgb(((System.Byte)(8)), ((System.Byte)(42)), ((System.Byte)(98)));
			this.BotaoCancelar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.BotaoCancelar.ForeColor = System.Drawing.Color.White;
			this.BotaoCancelar.Location = new System.Drawing.Point(516, 426);
			this.BotaoCancelar.Name = "BotaoCancelar";
			this.BotaoCancelar.Size = new System.Drawing.Size(80, 25);
			this.BotaoCancelar.TabIndex = 8;
			this.BotaoCancelar.Text = "FINALIZAR";
			this.BotaoCancelar.UseVisualStyleBackColor = false;
			this.BotaoCancelar.Click += new System.EventHandler(this.BotaoCancelar_Click);
			// 
			// fechar
			// 
			this.fechar.Anchor = ((System.Windows.Forms.AnchorStyles)((System.Windows.Forms.AnchorStyles.Top | System.Windows.Forms.AnchorStyles.Right)));
			this.fechar.FlatAppearance.BorderSize = 0;
			this.fechar.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.fechar.Location = new System.Drawing.Point(780, 0);
			this.fechar.Name = "fechar";
			this.fechar.Size = new System.Drawing.Size(20, 20);
			this.fechar.TabIndex = 9;
			this.fechar.Text = "X";
			this.fechar.UseVisualStyleBackColor = true;
			this.fechar.Click += new System.EventHandler(this.Fechar_Click);
			// 
			// comboBoxEscolha
			// 
			this.comboBoxEscolha.Anchor = System.Windows.Forms.AnchorStyles.Top;
			this.comboBoxEscolha.FlatStyle = System.Windows.Forms.FlatStyle.Flat;
			this.comboBoxEscolha.FormattingEnabled = true;
			this.comboBoxEscolha.Items.AddRange(new object[] {
            "ESTOQUE",
            "FINANCAS",
            "MANUTENCAO"});
			this.comboBoxEscolha.Location = new System.Drawing.Point(428, 202);
			this.comboBoxEscolha.Name = "comboBoxEscolha";
			this.comboBoxEscolha.Size = new System.Drawing.Size(163, 21);
			this.comboBoxEscolha.TabIndex = 10;
			// 
			// Novo_Usuario
			// 
			this.AutoScaleDimensions = new System.Drawing.SizeF(6F, 13F);
			this.AutoScaleMode = System.Windows.Forms.AutoScaleMode.Font;
			this.BackColor = System.Drawing.Color.White;
			this.ClientSize = new System.Drawing.Size(800, 500);
			this.Controls.Add(this.comboBoxEscolha);
			this.Controls.Add(this.fechar);
			this.Controls.Add(this.BotaoCancelar);
			this.Controls.Add(this.BotaoLimpar);
			this.Controls.Add(this.BotaoRegistrar);
			this.Controls.Add(this.textBoxId);
			this.Controls.Add(this.textBoxSsenha);
			this.Controls.Add(this.textBoxPsenha);
			this.Controls.Add(this.textBoxCargo);
			this.Controls.Add(this.textBoxNome);
			this.Controls.Add(this.label1);
			this.FormBorderStyle = System.Windows.Forms.FormBorderStyle.None;
			this.Name = "Novo_Usuario";
			this.StartPosition = System.Windows.Forms.FormStartPosition.CenterScreen;
			this.Text = "Novo_Usuario";
			this.Load += new System.EventHandler(this.Novo_Usuario_Load);
			this.ResumeLayout(false);
			this.PerformLayout();

		}
		#endregion
	}
}
