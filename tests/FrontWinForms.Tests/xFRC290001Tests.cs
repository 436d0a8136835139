/*
 * Checks the xFRC290001 rack: its navigation menu built from buildings, floors and rooms, the room
 * views its items open inside ChildFormpanel, and the status tooltips of its groups. Seed fills
 * floors, buildings, rooms and building status, with building B optional so the one-building case
 * can be tested. Menu flattens the groups into one string. Click finds the Button whose Tag is a
 * NavBarItemLink for an item and presses it, and Line pulls one figure out of a tooltip.
 */
using DevExpress.Utils;
using DevExpress.XtraNavBar;
using FrontWinForms.Forms;
using System.Linq;
using System.Text.RegularExpressions;
using System.Windows.Forms;
using Xunit;

namespace FrontWinForms.Tests
{
    public class xFRC290001Tests
    {
        /// <summary>
        /// The group that follows the buildings when there are two or more, listing every floor and
        /// then the whole hotel.
        /// </summary>
        private const string HotelMenu = " | TODO EL HOTEL: (P1) PRIMER PISO, -, (P2) SEGUNDO PISO, -, TODO EL HOTEL - TODOS LOS PISOS";

        /// <summary>Floors 1 and 2; building A with rooms 101 and 201, building B (unless left out) with 102; their status rows.</summary>
        private static void Seed(bool withB = true)
        {
            Db.Reset();
            Db.Exec("INSERT INTO pisos_65 VALUES (1, 'P1', 'PRIMER PISO'), (2, 'P2', 'SEGUNDO PISO')");
            Db.Exec("INSERT INTO edificio VALUES ('A', 'TORRE A')");
            Db.Exec("INSERT INTO tab_ih VALUES (101, 1, 'A', 'OCUPADA'), (201, 2, 'A', 'DESOCUPADA')");
            Db.Exec("INSERT INTO estatus_edificio (edificio, cant_cua99, cuarocu99, cuarblo99, cuardes99, cuarpre99, lleg_real99, lleg_realsin99, sali_real99, sali_prob99) VALUES ('A', 120, 45, 6, 60, 9, 3, 1, 2, 4)");
            // Returning here leaves building B, its room and its status row out.
            if (!withB)
                return;
            Db.Exec("INSERT INTO edificio VALUES ('B', 'TORRE B')");
            Db.Exec("INSERT INTO tab_ih VALUES (102, 1, 'B', 'BLOQUEADA')");
            Db.Exec("INSERT INTO estatus_edificio (edificio, cant_cua99, cuarocu99, cuarblo99) VALUES ('B', 80, 35, 4)");
        }

        private static NavBarGroupCollection Groups(xFRC290001 rack)
        {
            return Ui.Get<NavBarControl>(rack, "MenuNavBarControl").Groups;
        }

        /// <summary>"group: item, -, item | ..." as the menu lists them ("-" for a separator).</summary>
        private static string Menu(xFRC290001 rack)
        {
            NavBarGroupCollection groups = Groups(rack);
            return string.Join(" | ", Enumerable.Range(0, groups.Count).Select(g => groups[g].Caption + ": " + string.Join(", ",
                Enumerable.Range(0, groups[g].ItemLinks.Count).Select(i => groups[g].ItemLinks[i].Item).Select(item => item is NavBarSeparatorItem ? "-" : item.Caption))));
        }

        private static void Click(xFRC290001 rack, NavBarItem item)
        {
            // Single fails unless exactly one Button links to the item. DoEvents then processes
            // pending messages so the view the click opens exists before the assertions run.
            Ui.Descendants(rack).OfType<Button>().Single(b => ((NavBarItemLink)b.Tag).Item == item).PerformClick();
            Application.DoEvents();
        }

        private static void Click(xFRC290001 rack, string tag)
        {
            // Tags read floor-building, such as "1-A", or "flats-" followed by the building for
            // all floors. An item whose Tag is null never matches here.
            Click(rack, Ui.Descendants(rack).OfType<Button>().Select(b => ((NavBarItemLink)b.Tag).Item).Single(item => (string)item.Tag == tag));
        }

        /// <summary>The number of the tooltip line that has that label, and its percentage.</summary>
        private static string Line(SuperToolTip tip, string label)
        {
            // A line is a label that starts with non-space text, then two or more spaces, then the
            // figure with trailing spaces trimmed; First throws when no line has the label.
            return tip.Contents.Split('\n').Select(l => Regex.Match(l, @"^(\S.*?)\s{2,}(.*?)\s*$")).First(m => m.Groups[1].Value == label).Groups[2].Value;
        }

        [Theory]
        [InlineData(false, "")]
        [InlineData(true, " | TORRE B: (P1) PRIMER PISO, -, TORRE B - TODOS LOS PISOS" + HotelMenu)]
        public void MenuHasAGroupPerBuildingAndTheHotelGroupWithTwoOrMore(bool withB, string rest)
        {
            Ui.Run(() =>
            {
                Seed(withB);
                using (xFRC290001 rack = Ui.Show(new xFRC290001()))
                {
                    // Building B has rooms only on floor 1, so its group lists one floor, and the
                    // hotel group appears only when B is present.
                    Assert.Equal("TORRE A: (P1) PRIMER PISO, -, (P2) SEGUNDO PISO, -, TORRE A - TODOS LOS PISOS" + rest, Menu(rack));
                    Assert.Equal(new System.Drawing.Size(20, 20), Groups(rack)[0].SmallImage.Size);
                }
            });
        }

        [Theory]
        [InlineData("1-A", "101 OCUPADA")]
        [InlineData("flats-A", "101 OCUPADA, 201 DESOCUPADA")]
        [InlineData("1-TODO EL HOTEL", "101 OCUPADA, 102 BLOQUEADA")]
        [InlineData("flats-TODO EL HOTEL", "101 OCUPADA, 201 DESOCUPADA, 102 BLOQUEADA")]
        public void ItemOpensItsRoomViewAndBringsItForwardWhenClickedAgain(string tag, string rooms)
        {
            Ui.Run(() =>
            {
                Seed();
                using (xFRC290001 rack = Ui.Show(new xFRC290001()))
                {
                    // The tag is clicked again after 2-A. Its view is brought forward rather than
                    // opened twice, so the panel still holds two views in first-opened order.
                    Click(rack, tag);
                    Click(rack, "2-A");
                    Click(rack, tag);

                    Control[] views = Ui.Get<Panel>(rack, "ChildFormpanel").Controls.Cast<Control>().ToArray();
                    Assert.Equal(new[] { tag, "2-A" }, views.Select(v => v.Name));
                    // Room labels hold number and status on two lines, and the newline is replaced
                    // to compare them.
                    Assert.Equal(rooms, string.Join(", ", Ui.Get<FlowLayoutPanel>(views[0], "RoomsFlowLayoutPanel").Controls.Cast<Control>().Select(l => l.Text.Replace('\n', ' '))));
                    Assert.Equal("201 DESOCUPADA", Ui.Get<FlowLayoutPanel>(views[1], "RoomsFlowLayoutPanel").Controls[0].Text.Replace('\n', ' '));
                }
            });
        }

        [Theory]
        [InlineData(0, "Estatus Actual \n  Edificio A", "HABITACIONES OCUPADAS|45 - 37.50%|TOTAL DE HABITACIONES|120 - 100.00%|TOTAL DE LLEGADAS REALES|4 - 3.33%")]
        [InlineData(2, "Estatus Actual \n  Todo el hotel", "HABITACIONES OCUPADAS|80 - 40.00%|TOTAL DE LLEGADAS REALES|4 - 2.00%|HABITACIONES DISPONIBLES|110 - 55.00%")]
        public void GroupTooltipShowsTheStatusCountsAndPercentages(int group, string title, string lines)
        {
            Ui.Run(() =>
            {
                Seed();
                using (xFRC290001 rack = Ui.Show(new xFRC290001()))
                {
                    // Building A: 45 of 120 is 37.50 %, and arrivals of 3 + 1 = 4 give 3.33 %. The
                    // hotel group adds A and B: 45 + 35 = 80 of 200 is 40.00 % and 4 of 200 is
                    // 2.00 %. The 110 available equals 200 less 80 occupied and 6 + 4 blocked,
                    // which is 55.00 %.
                    SuperToolTip tip = Groups(rack)[group].SuperTip;
                    Assert.Equal(title, tip.Title);
                    string[] expected = lines.Split('|');
                    for (int i = 0; i < expected.Length; i += 2)
                        Assert.Equal(expected[i + 1], Line(tip, expected[i]));
                    // AutoPopDelay is in milliseconds, so a tooltip stays up for a minute.
                    Assert.Equal(60000, Ui.Get<NavBarControl>(rack, "MenuNavBarControl").ToolTipController.AutoPopDelay);
                }
            });
        }

        [Fact]
        public void BuildingWithoutRoomsAndFloorWithoutRecord()
        {
            Ui.Run(() =>
            {
                Seed();
                Db.Exec("INSERT INTO edificio VALUES ('C', 'TORRE C')");
                // Building C gets no rooms, and room 301 sits on floor 3, which has no floor
                // record.
                Db.Exec("INSERT INTO tab_ih VALUES (301, 3, 'A', 'OCUPADA')");
                using (xFRC290001 rack = Ui.Show(new xFRC290001()))
                {
                    // The floor without a record shows as an item with an empty caption in A's
                    // group and in the hotel group, while C's group is empty.
                    Assert.Equal("TORRE A: (P1) PRIMER PISO, -, (P2) SEGUNDO PISO, -, , -, TORRE A - TODOS LOS PISOS | TORRE B: (P1) PRIMER PISO, -, TORRE B - TODOS LOS PISOS | TORRE C: "
                        + HotelMenu.Replace("PISO, -, TODO", "PISO, -, , -, TODO"), Menu(rack));
                    // The building without rooms gets no tooltip.
                    Assert.Null(Groups(rack)[2].SuperTip);

                    // Link 4 of A's group is that empty item, after P1, a separator, P2 and a
                    // separator. It has no Tag, and clicking it opens no view.
                    NavBarItem noFloor = Groups(rack)[0].ItemLinks[4].Item;
                    Assert.Null(noFloor.Tag);
                    Click(rack, noFloor);
                    Assert.Empty(Ui.Get<Panel>(rack, "ChildFormpanel").Controls);
                }
            });
        }
    }
}
