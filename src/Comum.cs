using System;
using System.Windows.Forms;

namespace Bunker1._0
{
    /// <summary>
    /// Main window: one button per screen. Each screen opens docked inside this form and closes
    /// back to it with its own X or VOLTAR.
    /// </summary>
    public partial class Comum : Form
    {
        public Comum()
        {
            InitializeComponent();
        }

        private void Fechar_Click(object sender, EventArgs e)
        {
            this.Close();
        }

        // Docks the screen the same way Impressao docks Visualizar.
        private void Abrir(Form tela)
        {
            tela.FormBorderStyle = FormBorderStyle.None;
            tela.TopLevel = false;
            tela.Dock = DockStyle.Fill;

            this.Controls.Add(tela);
            tela.BringToFront();
            tela.Show();
        }

        private void BotaoBusca_Click(object sender, EventArgs e)
        {
            Abrir(new Busca());
        }

        private void BotaoPedido_Click(object sender, EventArgs e)
        {
            Abrir(new Pedido());
        }

        private void BotaoNovoRegistro_Click(object sender, EventArgs e)
        {
            Abrir(new Novo_Registro());
        }

        private void BotaoSaida_Click(object sender, EventArgs e)
        {
            Abrir(new Saida_De_Item());
        }

        private void BotaoNovoUsuario_Click(object sender, EventArgs e)
        {
            Abrir(new Novo_Usuario());
        }

        private void BotaoSolicitacao_Click(object sender, EventArgs e)
        {
            Abrir(new Solicitacao(textBoxCodigo.Text));
        }

        private void BotaoImpressao_Click(object sender, EventArgs e)
        {
            Abrir(new Impressao(textBoxSolicitacao.Text));
        }
    }
}
