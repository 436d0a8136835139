using FrontCore.BusinessLayer;
using LORVAVEX.MINETRA.WinForms.TouchMessageBox;
using LORVAVEX.PROCNASA.DataAccess;
using LORVAVEX.PROCNASA.GLOBAL;
using System.Data;
using System.Drawing;
using System.Windows.Forms;

namespace FrontWinForms.Classes
{
    /// <summary>Messages, permissions and lookups shared by the forms.</summary>
    public class CLS_Utilerias
    {
        #region Messages
        public void ShowMessage(string text, string caption, MessageBoxIcon icon = MessageBoxIcon.Information)
        {
            MessageBox.Show(text, caption, MessageBoxButtons.OK, icon);
        }

        public DialogResult ShowMessage(string text, string caption, TouchMessageBoxButtons buttons)
        {
            return MessageBox.Show(text, caption, buttons == TouchMessageBoxButtons.YesNo ? MessageBoxButtons.YesNo : MessageBoxButtons.OK, MessageBoxIcon.Question);
        }
        #endregion

        #region Permissions
        /// <summary>
        /// True when the signed-in user holds the permission. Otherwise asks the question and, on
        /// Yes, lets another user sign in for it: true only when that user's password matches and
        /// the user holds the permission.
        /// </summary>
        public bool ValidPermissive(int permission, string question)
        {
            CLS_USUARIOS_BAL usuariosBal = new CLS_USUARIOS_BAL();
            if (usuariosBal.TienePermiso(GLOBAL.gUsuario.Login, null, permission))
                return true;
            if (ShowMessage(question, "Permisos", TouchMessageBoxButtons.YesNo) != DialogResult.Yes)
                return false;

            TextBox login = new TextBox { Name = "LoginTextBox" };
            TextBox clave = new TextBox { Name = "ClaveTextBox", UseSystemPasswordChar = true };
            if (ShowDialog("Autorizar con otro usuario", new Label { Text = "Usuario" }, login, new Label { Text = "Contraseña" }, clave) != DialogResult.OK)
                return false;
            if (usuariosBal.TienePermiso(login.Text, clave.Text, permission))
                return true;
            ShowMessage("Usuario o contraseña incorrectos, o el usuario no posee el permiso.", "Permisos", MessageBoxIcon.Error);
            return false;
        }
        #endregion

        #region Other projects
        /// <summary>Saved connection texts are not encoded: they are used as they are.</summary>
        public string Decodifica_(string text)
        {
            return text;
        }

        /// <summary>
        /// A pick list over a table of another program's database (with the filter, when given).
        /// Returns the first column of the chosen row, or "" when cancelled.
        /// </summary>
        public string GetInformationOtherProject(string table, string connection, string filter = null)
        {
            DataGridView list = new DataGridView
            {
                Name = "ListaDataGridView",
                Size = new Size(520, 300),
                ReadOnly = true,
                AllowUserToAddRows = false,
                SelectionMode = DataGridViewSelectionMode.FullRowSelect,
                DataSource = SqlHelper.ExecuteDatatable("SELECT * FROM " + table + (filter != null ? " WHERE " + filter : string.Empty), connection)
            };
            list.CellDoubleClick += (sender, e) => list.FindForm().DialogResult = DialogResult.OK;
            // The dialog disposes the list when it closes, which empties it: the key of the current
            // row is kept as the user moves, and read after the dialog closes.
            string key = string.Empty;
            list.CurrentCellChanged += (sender, e) => key = list.CurrentRow != null ? list.CurrentRow.Cells[0].Value.ToString() : key;
            return ShowDialog(table, list) == DialogResult.OK ? key : string.Empty;
        }
        #endregion

        #region Helpers
        /// <summary>A modal dialog with the controls one under the other and Aceptar/Cancelar.</summary>
        private DialogResult ShowDialog(string caption, params Control[] controls)
        {
            using (Form dialog = new Form { Text = caption, AutoSize = true, AutoSizeMode = AutoSizeMode.GrowAndShrink, StartPosition = FormStartPosition.CenterScreen, FormBorderStyle = FormBorderStyle.FixedDialog, MinimizeBox = false, MaximizeBox = false })
            {
                FlowLayoutPanel panel = new FlowLayoutPanel { FlowDirection = FlowDirection.TopDown, AutoSize = true, Dock = DockStyle.Fill, Padding = new Padding(8) };
                Button aceptar = new Button { Text = "Aceptar", DialogResult = DialogResult.OK };
                Button cancelar = new Button { Text = "Cancelar", DialogResult = DialogResult.Cancel };
                panel.Controls.AddRange(controls);
                panel.Controls.Add(aceptar);
                panel.Controls.Add(cancelar);
                dialog.Controls.Add(panel);
                dialog.AcceptButton = aceptar;
                dialog.CancelButton = cancelar;
                return dialog.ShowDialog();
            }
        }
        #endregion
    }
}
