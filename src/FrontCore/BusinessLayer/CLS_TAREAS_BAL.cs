/*
 * Reads tareas rows through CLS_BASE_BAL, keyed and ordered by taskid.
 */
using FrontCore.EntityObjects;

namespace FrontCore.BusinessLayer
{
    public class CLS_TAREAS_BAL : CLS_BASE_BAL<CLS_TAREAS_Info>
    {
        public CLS_TAREAS_BAL() : base("tareas", "taskid")
        {
        }
    }
}
