/*
 * Lets the user pick one row of a database table from a drop-down. A caller sets the static
 * ComboName (table name) and Combotext (initial text), shows the form, and after an OK result
 * reads ComboResult. On Load, every row of that table is queried and bound, with IDCell as the
 * value column and TextCell as the display column. The OK button copies the shown text back and
 * closes the form.
 */
using System;
using System.Data;
using System.Linq;
using System.Windows.Forms;
using Telerik.WinControls.UI;
using Telerik.WinControls.Enumerations;

using MideRia.Data;
using System.Data.SqlClient;

namespace ElectronicArchive.PL
{
    public partial class frmSelectComboinsert : Telerik.WinControls.UI.RadForm
    {
        /// <summary>
        /// These fields are static, so their values persist between openings and are shared by all
        /// instances of the form.
        /// </summary>
        public static string ComboName = string.Empty;
        public static string Combotext = string.Empty;
        public static string ComboResult = string.Empty;
        

        public frmSelectComboinsert()
        {
            InitializeComponent();
           
        }

       
        private void frmSelectComboinsert_Load(object sender, EventArgs e)
        {
            SqlConnection cn = new SqlConnection();
            cn.ConnectionString = ElectronicArchive.BLL.cEntitiesConnectionString.getConnectionString();

            SqlCommand cmd = new SqlCommand();
            SqlDataAdapter adapter = new SqlDataAdapter();
            DataSet ds = new DataSet();
            DataTable table;

            cn.Open();

            cmd.Connection = cn;
            cmd.CommandText = "Select * from " + QuoteTableName(ComboName);

            adapter.SelectCommand = cmd;
            adapter.Fill(ds, "a");
            table = ds.Tables["a"];

            cn.Close();

            radDropDownList1.DataSource = table;
            radDropDownList1.ValueMember = "IDCell";
            radDropDownList1.DisplayMember = "TextCell";

            radDropDownList1.Text = Combotext;
        }

        /// <summary>
        /// Brackets each dot-separated part after stripping any outer brackets it already has, so
        /// "dbo.[Items]" becomes "[dbo].[Items]". A null name becomes "[]".
        /// </summary>
        private static string QuoteTableName(string name)
        {
            SqlCommandBuilder builder = new SqlCommandBuilder();
            string[] parts = (name ?? string.Empty).Split('.');
            for (int i = 0; i < parts.Length; i++)
            {
                parts[i] = builder.QuoteIdentifier(parts[i].Trim().TrimStart('[').TrimEnd(']'));
            }
            return string.Join(".", parts);
        }

        private void btnOkPart_Click(object sender, EventArgs e)
        {
            ComboResult = radDropDownList1.Text;
            this.DialogResult = System.Windows.Forms.DialogResult.OK ;
            this.Close();
              
        }

    }
}
