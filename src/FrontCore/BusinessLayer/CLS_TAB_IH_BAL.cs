using FrontCore.EntityObjects;
using Npgsql;
using System.Collections.Generic;

namespace FrontCore.BusinessLayer
{
    public class CLS_TAB_IH_BAL : CLS_BASE_BAL<CLS_TAB_IH_Info>
    {
        public CLS_TAB_IH_BAL() : base("tab_ih", "numhabih")
        {
        }

        /// <summary>
        /// The floors that have rooms in the building, or in every building when all is set. Each
        /// floor carries the building's clave as edifih, so the summary group's floors carry its own.
        /// </summary>
        public List<CLS_TAB_IH_Info> getFlatsOfTheBuilding(CLS_EDIFICIO_Info building, bool all)
        {
            List<CLS_TAB_IH_Info> flats = ToList(Query("SELECT DISTINCT pisoih FROM tab_ih WHERE @todos OR edifih = @edificio ORDER BY pisoih",
                new NpgsqlParameter("todos", all), new NpgsqlParameter("edificio", building.clave ?? string.Empty)));
            flats.ForEach(flat => flat.edifih = building.clave);
            return flats;
        }

        /// <summary>The rooms of a floor of a building; allFlats and allBuildings widen the search.</summary>
        public List<CLS_TAB_IH_Info> getRoomsOfTheFlat(decimal flat, bool allFlats, string building, bool allBuildings)
        {
            return ToList(Query("SELECT * FROM tab_ih WHERE (@todos_pisos OR pisoih = @piso) AND (@todo_hotel OR edifih = @edificio) ORDER BY edifih, pisoih, numhabih",
                new NpgsqlParameter("todos_pisos", allFlats), new NpgsqlParameter("piso", flat),
                new NpgsqlParameter("todo_hotel", allBuildings), new NpgsqlParameter("edificio", building ?? string.Empty)));
        }
    }
}
