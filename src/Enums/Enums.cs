namespace FrontWinForms.Enums
{
    public class Enums
    {
        /// <summary>Views of a guest's record that CLS_DB_DATOS_BAL.GetInfoTable returns.</summary>
        public enum InfoTable
        {
            InfoHuespedCompletoPorHabitacion
        }
    }
}
