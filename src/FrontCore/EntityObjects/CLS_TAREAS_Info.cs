namespace FrontCore.EntityObjects
{
    /// <summary>A row of tareas: a task of the task catalogue.</summary>
    public class CLS_TAREAS_Info
    {
        public string taskid { get; set; }
        public string descripcion { get; set; }
    }
}
