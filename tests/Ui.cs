using System.Collections.Generic;
using System.Data.SqlClient;
using System.Linq;
using System.Reflection;
using System.Windows.Forms;
using Bunker1._0;
using Xunit;

[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace Bunker.Tests
{
    /// <summary>
    /// Drives the screens as a user does: Comum shown, its buttons clicked, fields typed, and the
    /// message boxes a click shows read and closed.
    /// </summary>
    static class Ui
    {
        public static Comum Start()
        {
            Comum comum = new Comum();
            comum.Show();
            return comum;
        }

        public static Control Get(Control form, string name)
        {
            return form.Controls.Find(name, true).Single();
        }

        public static void Type(Control form, string name, string text)
        {
            Get(form, name).Text = text;
        }

        /// <summary>Clicks the button; returns the text of each message box it showed.</summary>
        public static List<string> Click(Control form, string button)
        {
            List<string> shown = new List<string>();
            Timer timer = new Timer { Interval = 50 };
            timer.Tick += delegate
            {
                foreach (Form box in Application.OpenForms.Cast<Form>().Where(f => f.GetType().Name == "MessageBoxForm").ToList())
                {
                    shown.Add((string)box.GetType().GetField("msgbox_text", BindingFlags.NonPublic | BindingFlags.Instance).GetValue(box));
                    box.Close();
                }
            };
            timer.Start();
            ((Button)Get(form, button)).PerformClick();
            timer.Dispose();
            return shown;
        }

        /// <summary>Clicks a button of Comum; returns the screen it docked on top.</summary>
        public static T Open<T>(Comum comum, string button, List<string> shown = null) where T : Form
        {
            List<string> boxes = Click(comum, button);
            if (shown != null)
                shown.AddRange(boxes);
            T tela = (T)comum.Controls[0];
            Assert.False(tela.TopLevel);
            Assert.Equal(DockStyle.Fill, tela.Dock);
            return tela;
        }
    }

    /// <summary>The Bunker database, read and filled by the tests beside the screens.</summary>
    static class Db
    {
        public static object Scalar(string sql, params object[] values)
        {
            using (SqlConnection con = new SqlConnection("Integrated Security=SSPI;Initial Catalog=Bunker;Data Source=dbserver.example\\SQLEXPRESS"))
            {
                SqlCommand com = new SqlCommand(sql, con);
                for (int i = 0; i < values.Length; i++)
                    com.Parameters.AddWithValue("@p" + i, values[i]);
                con.Open();
                return com.ExecuteScalar();
            }
        }

        /// <summary>Inserts an item; returns its code.</summary>
        public static int Item(string descricao, double quantidade, double valor)
        {
            Scalar("insert into Table_Itens(Descricao, Categoria, Quantidade, UM, Fabricante, Fornecedor, Endereco, Valor) values(@p0, 'ESCRITÓRIO', @p1, 'UNIDADE', 'BIC', 'PAPELARIA CENTRAL', 'A1', @p2)", descricao, quantidade, valor);
            return (int)Scalar("select max(Codigo) from Table_Itens");
        }
    }
}
