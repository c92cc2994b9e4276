/*
 * Tests issue and receipt costing in memory, without the database. InventoryData carries an
 * adjustType and a table of (PCS_TYPE, INFO) rows, where INFO holds the line object.
 * InitInfo_COGS_Inventory_Output prices issue lines in place. InputDataProcess_Inventory_Output,
 * InputDataProcess_Inventory_Input and GetUpdateData turn lines into setInventory_* packets.
 * Config's userID and companyCD are set where packets or amounts depend on them.
 */
using System;
using System.Collections.Generic;
using System.Data;
using AccountManager;
using Xunit;

namespace CommonTests
{
    /// <summary>Issue/receipt costing of InventoryOutput and InventoryInput.</summary>
    public class InventoryTests
    {
        /// <summary>
        /// The arguments are read in pairs (kind, info), so an odd count throws. The data is always
        /// marked 출고.
        /// </summary>
        static InventoryData Issue(params object[] rows)
        {
            var t = new DataTable();
            t.Columns.Add("PCS_TYPE", typeof(string));
            t.Columns.Add("INFO", typeof(object));
            for (int i = 0; i < rows.Length; i += 2) t.Rows.Add(rows[i], rows[i + 1]);
            return new InventoryData { adjustType = AM_Enums.AdjustType.출고, outputList = t };
        }

        [Fact]
        public void Issue_is_costed_at_the_average_price()
        {
            // UnitPriceCC starts at 999, so the test can show that costing overwrites it.
            var kept = new InventoryOutput_Info { Quantity = 10, AveAmount = 1200, UnitPriceCC = 999, ExchangeRates = 24000, AmountShare = 500 };
            var data = Issue("2", kept, "3", new InventoryOutput_Info { Quantity = 4, AveAmount = 50 });

            InventoryOutput.InitInfo_COGS_Inventory_Output(data, "CD-1");

            // The "3" row is removed, and the kind of the "2" row becomes "1".
            Assert.Equal(1, data.outputList.Rows.Count);
            Assert.Equal("1", data.outputList.Rows[0][0]);
            // UnitPriceCC takes AveAmount 1200, and AmountCC = 10 × 1200 = 12000. In foreign
            // currency, UnitPriceFC = 1200 / 24000 = 0.05 and AmountFC = 12000 / 24000 = 0.5.
            // AmountTotal = 12000 + 500 share = 12500.
            Assert.Equal(1200, kept.UnitPriceCC);
            Assert.Equal(12000, kept.AmountCC);
            Assert.Equal(0.05, kept.UnitPriceFC, 10);
            Assert.Equal(0.5, kept.AmountFC, 10);
            Assert.Equal(12500, kept.AmountTotal);
            Assert.Equal("CD-1", kept.StateCD);
            // The data's totals add up the kept lines' AmountCC and AmountFC.
            Assert.Equal(12000, data.amount);
            Assert.Equal(0.5, data.fc_amount, 10);
        }

        [Fact]
        public void Receipt_data_is_left_alone_by_issue_costing()
        {
            var info = new InventoryOutput_Info { Quantity = 10, AveAmount = 1200, UnitPriceCC = 999 };
            var data = Issue("2", info);
            // With 입고, costing changes neither the line nor its kind, and the issue packet builder
            // returns null.
            data.adjustType = AM_Enums.AdjustType.입고;

            InventoryOutput.InitInfo_COGS_Inventory_Output(data, "CD-1");

            Assert.Equal(999, info.UnitPriceCC);
            Assert.Equal("2", data.outputList.Rows[0][0]);
            Assert.Null(InventoryOutput.InputDataProcess_Inventory_Output(data, "CD-1", DateTime.Today));
        }

        [Fact]
        public void Issue_packets_follow_the_row_kind()
        {
            // userID is copied into each packet, including the packet for a "3" row.
            Config.Instance.configData.userID = "tester";
            var upd = new InventoryOutput_Info { OutputCD = "OUT-1", Quantity = 3, UnitPriceCC = 100, UnitPriceFC = 2 };
            var preset = new InventoryOutput_Info { OutputCD = "OUT-2", Quantity = 3, UnitPriceCC = 100, UnitPriceFC = 2, AmountFC = 7.5 };
            var del = new InventoryOutput_Info { OutputCD = "OUT-3" };

            List<setInventory_Output> list = InventoryOutput.InputDataProcess_Inventory_Output(Issue("2", upd, "2", preset, "3", del), "CD-9", DateTime.Today);

            Assert.Equal(new[] { "2", "2", "3" }, list.ConvertAll(p => p.pcsType).ToArray());
            // With AmountFC left at zero it becomes 3 × 2 = 6, while the preset 7.5 is kept.
            Assert.Equal(6, list[0].amountFC);
            Assert.Equal(7.5, list[1].amountFC);
            // The state code is written both to the info object and to its packet.
            Assert.Equal("CD-9", upd.StateCD);
            Assert.Equal("CD-9", list[0].stateCD);
            // A "3" row's packet carries the code, user and procedure name. ouputCD is the field
            // as named.
            Assert.Equal("OUT-3", list[2].ouputCD);
            Assert.Equal("tester", list[2].userID);
            Assert.Equal("setInventory_Output", list[2].spName);
        }

        [Fact]
        public void Issue_foreign_amount_follows_the_foreign_price_alone()
        {
            var info = new InventoryOutput_Info { OutputCD = "OUT-4", Quantity = 3, UnitPriceCC = 0, UnitPriceFC = 2 };
            // A zero UnitPriceCC still gives 3 × 2 = 6.
            Assert.Equal(6, new InventoryOutput().GetUpdateData(0, info).amountFC);
        }

        [Fact]
        public void Missing_issue_line_is_reported_and_gives_an_empty_packet()
        {
            setInventory_Output packet = default(setInventory_Output);
            // The lambda runs on the Answering thread, so the packet is captured and read after
            // the join. A null line shows one message box and gives a default packet.
            var shown = Env.Answering(() => packet = new InventoryOutput().GetUpdateData(0, null));
            Assert.Equal(new[] { "Data is null!" }, shown.ToArray());
            Assert.Null(packet.pcsType);
        }

        [Fact]
        public void Receipt_update_recomputes_the_foreign_amount_except_for_two_companies()
        {
            // The stored AmountFC is 11, while 4 × 3 = 12.
            var info = new InventoryInput_Info { InputCD = "IN-1", Quantity = 4, UnitPriceCC = 100, UnitPriceFC = 3, AmountFC = 11 };

            Config.Instance.configData.companyCD = "9001";
            // Company 9001 recomputes the amount to 12, and company 2075 keeps the stored 11.
            Assert.Equal(12, new InventoryInput().GetUpdateData(0, info).amountFC);
            Config.Instance.configData.companyCD = "2075";
            Assert.Equal(11, new InventoryInput().GetUpdateData(0, info).amountFC);

            Config.Instance.configData.companyCD = "9001";
            info.UnitPriceCC = 0;
            // A zero UnitPriceCC does not stop the recompute.
            Assert.Equal(12, new InventoryInput().GetUpdateData(0, info).amountFC);
        }

        [Fact]
        public void Receipt_packets_only_for_receipts()
        {
            var t = new DataTable();
            t.Columns.Add("PCS_TYPE", typeof(string));
            t.Columns.Add("INFO", typeof(object));
            t.Rows.Add("3", new InventoryInput_Info { InputCD = "IN-7" });
            t.Rows.Add("2", new InventoryInput_Info { InputCD = "IN-1", ImportDuty = 5 });
            var data = new InventoryData { adjustType = AM_Enums.AdjustType.입고, inputList = t };

            List<setInventory_Input> list = InventoryInput.InputDataProcess_Inventory_Input(data, "CD-2", DateTime.Today);
            // Packets follow row order, and a "3" row yields a packet carrying only its InputCD
            // from the line.
            Assert.Equal("3", list[0].pcsType);
            Assert.Equal("IN-7", list[0].inputCD);
            // An update keeps the voucher link and the import duty (the save procedure replaces the whole row).
            Assert.Equal("2", list[1].pcsType);
            Assert.Equal("CD-2", list[1].stateCD);
            Assert.Equal(5, list[1].importDuty);

            data.adjustType = AM_Enums.AdjustType.출고;
            // Receipt packets are built only when adjustType is 입고; with 출고 the result is null.
            Assert.Null(InventoryInput.InputDataProcess_Inventory_Input(data, "CD-2", DateTime.Today));
        }
    }
}
