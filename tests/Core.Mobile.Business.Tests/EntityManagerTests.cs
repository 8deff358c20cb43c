/*
 * Round-trips two addresses through AddressManager on the default database. It bulk-inserts them,
 * reads them through three ReadAll overloads (no query, SQL text and a table query), then
 * bulk-updates them and reads them back in city order. Fresh Guid keys keep these rows apart from
 * others in the shared database.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using Xunit;

namespace Core.Mobile.Business.Tests
{
    public class EntityManagerTests
    {
        [Fact]
        public async Task CreateAllReadAllAndUpdateAll()
        {
            var database = DBManager.GetDefaultDatabase();
            var manager = new AddressManager();
            var first = new Address(Guid.NewGuid().ToString()) { City = "Lyon" };
            var second = new Address(Guid.NewGuid().ToString()) { City = "Porto" };

            Assert.True(await manager.CreateAll(new List<Address> { first, second }, database));

            // Other rows may already sit in the shared database, so the test checks that both rows
            // are present rather than counting them.
            var all = (await manager.ReadAll()).Select(a => a.AddressId).ToList();
            Assert.Contains(first.AddressId, all);
            Assert.Contains(second.AddressId, all);

            var bySql = await manager.ReadAll($"SELECT * FROM Address WHERE address_id = '{second.AddressId}'", database);
            Assert.Equal("Porto", Assert.Single(bySql).City);

            var byTable = await manager.ReadAll(database.AsyncConnection.Table<Address>().Where(a => a.AddressId == first.AddressId));
            Assert.Equal("Lyon", Assert.Single(byTable).City);

            first.City = "Nantes";
            second.City = "Braga";
            Assert.True(await manager.UpdateAll(new List<Address> { first, second }, database));
            var updated = await manager.ReadAll($"SELECT * FROM Address WHERE address_id IN ('{first.AddressId}', '{second.AddressId}') ORDER BY city", database);
            // ORDER BY city fixes the order, so Braga comes before Nantes.
            Assert.Equal(new[] { "Braga", "Nantes" }, updated.Select(a => a.City));
        }
    }
}
