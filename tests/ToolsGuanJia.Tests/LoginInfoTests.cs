/*
 * Builds a fresh database once for the test class and seeds it with two categories and four cards,
 * one of them inactive. The fixture reaches the database only through LoginInfo's static methods.
 * Every test reads the same file, and xUnit does not fix their order. So a test that writes, like
 * the UPDATE one, must leave alone the columns the others check.
 */
using System;
using System.IO;
using System.Linq;
using Xunit;

namespace ToolsGuanJia.Tests
{
    /// <summary>
    /// Replaces the database in the test program's data folder with a fresh one, built from the
    /// data/netbardb.sql shipped there, and puts in the rows that every test reads.
    /// </summary>
    public class DatabaseFixture
    {
        public DatabaseFixture()
        {
            string data = Path.Combine(AppContext.BaseDirectory, "data");
            // Removing the old file keeps rows from an earlier run from clashing with the inserts
            // below. File.Delete does not throw when the file is absent.
            File.Delete(Path.Combine(data, "netbardb.mdb"));
            foreach (string statement in File.ReadAllText(Path.Combine(data, "netbardb.sql")).Split(';'))
            {
                LoginInfo.ExecuteQuery(statement);
            }
            LoginInfo.ExecuteQuery("INSERT INTO lei (LeiId, LeiName) VALUES (1, 'Game'), (2, 'Phone')");
            // Card 12 has Over = 0, so the active-only queries are expected to leave it out.
            LoginInfo.ExecuteQuery("INSERT INTO cardProduct (CardId, CardName, CardCid, Over) VALUES "
                + "(10, 'Steam 50', 1, 1), (11, 'Steam 100', 1, 1), (12, 'Old card', 1, 0), (20, 'Mobile 30', 2, 1)");
        }
    }

    public class LoginInfoTests : IClassFixture<DatabaseFixture>
    {
        [Fact]
        public void GetLei_ListsEveryCategory()
        {
            // The ordering makes the comparison independent of the order in which the query
            // returns rows.
            var lei = LoginInfo.GetLei().OrderBy(c => c.LeiId).Select(c => c.LeiId + " " + c.LeiName);
            Assert.Equal(new[] { "1 Game", "2 Phone" }, lei);
        }

        [Fact]
        public void GetLeiCard_ListsActiveCardsOnly()
        {
            var cards = LoginInfo.GetLeiCard().OrderBy(c => c.DleiId).Select(c => c.DleiId + " " + c.DleiName);
            Assert.Equal(new[] { "10 Steam 50", "11 Steam 100", "20 Mobile 30" }, cards);
        }

        [Fact]
        public void GetProd4_ListsActiveCardsOfThatCategoryOnly()
        {
            var cards = LoginInfo.GetProd4(1).OrderBy(c => c.CardId).Select(c => c.CardId + " " + c.CardName);
            Assert.Equal(new[] { "10 Steam 50", "11 Steam 100" }, cards);
        }

        [Fact]
        public void ExecuteQuery_ReturnsRowsAffected()
        {
            // Only cards 10 and 11 match. Card 12 fails Over = 1 and card 20 has CardCid 2, so the
            // count is 2.
            Assert.Equal(2, LoginInfo.ExecuteQuery("UPDATE cardProduct SET CardKucun = 5 WHERE CardCid = 1 AND Over = 1"));
        }

        [Fact]
        public void ExecuteQuery_FailingStatement_ReturnsZero()
        {
            Assert.Equal(0, LoginInfo.ExecuteQuery("UPDATE nosuchtable SET x = 1"));
        }

        [Fact]
        public void GetCaiGouBiao_ReturnsCardWithCategoryName()
        {
            DcardInfo card = LoginInfo.GetCaiGouBiao(20);
            // "Phone" is the name of category 2, which card 20's CardCid points to.
            Assert.Equal("Phone 20 Mobile 30", card.LeiName + " " + card.CardId + " " + card.CardName);
        }

        [Fact]
        public void GetCaiGouBiao_InactiveOrUnknownCard_KeepsDefaults()
        {
            // Card 12 exists but is inactive and 99 does not exist; both should leave every field
            // at its default.
            foreach (int id in new[] { 12, 99 })
            {
                DcardInfo card = LoginInfo.GetCaiGouBiao(id);
                Assert.Equal(0, card.CardId);
                Assert.Null(card.CardName);
                Assert.Null(card.LeiName);
            }
        }
    }
}
