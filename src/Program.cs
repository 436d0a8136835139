/*
 * Starts the program from the command line. It signs in an existing user and opens the named form,
 * whose constructor or nOp takes the remaining arguments.
 */
using FrontCore.BusinessLayer;
using FrontCore.EntityObjects;
using FrontWinForms.Classes;
using FrontWinForms.Forms;
using LORVAVEX.PROCNASA.GLOBAL;
using System;
using System.Windows.Forms;

namespace FrontWinForms
{
    static class Program
    {
        /// <summary>
        /// FrontWinForms.exe LOGIN FORM [ARGS]: signs LOGIN in and opens FORM, which is xFRC290001,
        /// xFRC180001 [nOp] or xFRC030001 ORIGIN ROOM (a reservation number for origin 7).
        /// </summary>
        [STAThread]
        static void Main(string[] args)
        {
            Application.EnableVisualStyles();
            Application.SetCompatibleTextRenderingDefault(false);
            // The user is looked up only when LOGIN and FORM are both given. With nombre and clave
            // null, GetOneRegister filters on login alone and returns null for an unknown login.
            CLS_USUARIOS_Info usuario = args.Length >= 2 ? new CLS_USUARIOS_BAL().GetOneRegister(new CLS_USUARIOS_Info { login = args[0] }) : null;
            if (usuario == null)
            {
                new CLS_Utilerias().ShowMessage("Uso: FrontWinForms.exe USUARIO xFRC290001 | xFRC180001 [nOp] | xFRC030001 ORIGEN HABITACION.\nEl usuario debe existir.", "Inicio", MessageBoxIcon.Error);
                return;
            }
            // Movimientos_TableNewRow and ValidPermissive read the signed-in user from this field,
            // so it must be set before a form runs.
            GLOBAL.gUsuario = new Usuario { Login = usuario.login };
            // An unknown FORM matches no case, so the program ends without opening a form.
            switch (args[1])
            {
                case nameof(xFRC290001):
                    Application.Run(new xFRC290001());
                    break;
                case nameof(xFRC180001):
                    // nOp is 0 when it is not given; a value that isn't a whole number throws.
                    Application.Run(new xFRC180001 { nOp = args.Length > 2 ? Convert.ToInt32(args[2]) : 0 });
                    break;
                case nameof(xFRC030001):
                    // With fewer than four arguments, args[2] or args[3] throws
                    // IndexOutOfRangeException before the form opens.
                    Application.Run(new xFRC030001(Convert.ToInt32(args[2]), Convert.ToDecimal(args[3])));
                    break;
            }
        }
    }
}
