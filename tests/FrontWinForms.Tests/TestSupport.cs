using LORVAVEX.PROCNASA.DataAccess;
using LORVAVEX.PROCNASA.GLOBAL;
using Npgsql;
using System;
using System.Collections.Generic;
using System.Data;
using System.Linq;
using System.Reflection;
using System.Threading;
using System.Windows.Forms;
using Xunit;

// The forms share one database and one display: the tests run one at a time.
[assembly: CollectionBehavior(DisableTestParallelization = true)]

namespace FrontWinForms.Tests
{
    /// <summary>Runs test code on an STA thread, as the program runs its forms.</summary>
    static class Ui
    {
        public static void Run(Action body)
        {
            Exception failure = null;
            Thread thread = new Thread(() =>
            {
                try { body(); }
                catch (Exception ex) { failure = ex; }
            });
            thread.SetApartmentState(ApartmentState.STA);
            thread.Start();
            thread.Join();
            if (failure != null)
                throw new Exception(failure.Message, failure);
        }

        /// <summary>Shows the form (its Load runs) and lets it paint.</summary>
        public static T Show<T>(T form) where T : Form
        {
            form.Show();
            Application.DoEvents();
            return form;
        }

        /// <summary>A private field or property of the form, by name.</summary>
        public static T Get<T>(object owner, string name)
        {
            for (Type type = owner.GetType(); type != null; type = type.BaseType)
            {
                const BindingFlags flags = BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic | BindingFlags.DeclaredOnly;
                FieldInfo field = type.GetField(name, flags);
                if (field != null)
                    return (T)field.GetValue(owner);
                PropertyInfo property = type.GetProperty(name, flags);
                if (property != null)
                    return (T)property.GetValue(owner);
            }
            throw new MissingMemberException(owner.GetType().Name, name);
        }

        /// <summary>Calls a private method of the form, as the form itself does.</summary>
        public static object Call(object owner, string name, params object[] args)
        {
            return owner.GetType().GetMethod(name, BindingFlags.Instance | BindingFlags.Public | BindingFlags.NonPublic).Invoke(owner, args);
        }

        public static IEnumerable<Control> Descendants(Control parent)
        {
            foreach (Control child in parent.Controls)
            {
                yield return child;
                foreach (Control grandChild in Descendants(child))
                    yield return grandChild;
            }
        }

        /// <summary>Types a value into a cell of a grid and commits it, as a user does.</summary>
        public static void Type(DataGridView grid, int row, string column, object value)
        {
            grid.CurrentCell = grid[column, row];
            grid.BeginEdit(true);
            grid.EditingControl.Text = Convert.ToString(value, System.Globalization.CultureInfo.CurrentCulture);
            grid.EndEdit();
            Application.DoEvents();
        }
    }

    /// <summary>Presses a key on a control, as a user does.</summary>
    static class Keyboard
    {
        public static void Press(Control control, Keys key)
        {
            typeof(Control).GetMethod("OnKeyDown", BindingFlags.Instance | BindingFlags.NonPublic).Invoke(control, new object[] { new KeyEventArgs(key) });
            Application.DoEvents();
        }
    }

    /// <summary>
    /// Answers the modal dialogs that open while it lives, as a user would: each dialog gets the
    /// next answer in order (a button's text, or an action on the dialog); a dialog with no answer
    /// left is closed with its first button. Seen holds each dialog's caption and message.
    /// </summary>
    sealed class Dialogs : IDisposable
    {
        private readonly Queue<Action<Form>> answers;
        private readonly System.Windows.Forms.Timer timer = new System.Windows.Forms.Timer { Interval = 50 };
        public readonly List<string> Seen = new List<string>();

        public Dialogs(params object[] answers)
        {
            this.answers = new Queue<Action<Form>>(answers.Select(answer => answer as Action<Form> ?? (form => Press(form, (string)answer))));
            timer.Tick += (sender, e) =>
            {
                Form dialog = Application.OpenForms.Cast<Form>().LastOrDefault(form => form.Modal && form.Visible);
                if (dialog == null)
                    return;
                Seen.Add(dialog.Text + ": " + MessageOf(dialog));
                if (this.answers.Count > 0)
                    this.answers.Dequeue()(dialog);
                else
                    Ui.Descendants(dialog).OfType<Button>().First().PerformClick();
            };
            timer.Start();
        }

        public static void Press(Form dialog, string button)
        {
            Ui.Descendants(dialog).OfType<Button>().First(b => b.Text == button).PerformClick();
        }

        /// <summary>Fills the dialog's text boxes in order, then presses the button.</summary>
        public static Action<Form> Fill(string button, params string[] texts)
        {
            return dialog =>
            {
                var boxes = Ui.Descendants(dialog).OfType<TextBox>().ToList();
                for (int i = 0; i < texts.Length; i++)
                    boxes[i].Text = texts[i];
                Press(dialog, button);
            };
        }

        /// <summary>The message of a message box (Mono keeps it in a field of its form), or the dialog's labels.</summary>
        private static string MessageOf(Form dialog)
        {
            FieldInfo text = dialog.GetType().GetField("msgbox_text", BindingFlags.Instance | BindingFlags.NonPublic);
            return text != null ? (string)text.GetValue(dialog) : string.Join(" ", Ui.Descendants(dialog).OfType<Label>().Select(l => l.Text));
        }

        public void Dispose()
        {
            timer.Dispose();
        }
    }

    /// <summary>The test database: emptied before each test, then filled by the test itself.</summary>
    static class Db
    {
        public static DataTable Exec(string sql, params object[] values)
        {
            return SqlHelper.ExecuteDatatable(sql, CONFIG.SystemConnectionString, values.Select((value, i) => new NpgsqlParameter("p" + i, value)).ToArray());
        }

        /// <summary>Empties every table and signs in user "ana" (no permissions).</summary>
        public static void Reset()
        {
            Exec("TRUNCATE usuarios, usuarios_permisos, edificio, pisos_65, tab_ih, estatus_edificio, confi, tareas, tab_tc, db_datos, db_capct, tab_desh, tab_ht RESTART IDENTITY CASCADE");
            Exec("INSERT INTO usuarios (login, nombre, clave) VALUES ('ana', 'Ana', 'a1')");
            GLOBAL.gUsuario = new Usuario { Login = "ana" };
        }
    }
}
