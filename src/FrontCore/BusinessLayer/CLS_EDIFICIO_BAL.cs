/*
 * Reads edificio rows through CLS_BASE_BAL, keyed and ordered by clave.
 */
using FrontCore.EntityObjects;

namespace FrontCore.BusinessLayer
{
    public class CLS_EDIFICIO_BAL : CLS_BASE_BAL<CLS_EDIFICIO_Info>
    {
        public CLS_EDIFICIO_BAL() : base("edificio", "clave")
        {
        }
    }
}
