/*
 * Runs a create, read, update and delete round trip, by reflection, on each persistable entity
 * class in the business assembly, against the default database. Failures are collected per type
 * rather than thrown, so one run names every entity that fails. Call finds each method from its
 * argument kinds and reads back the task's result.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Core.Mobile.Common;
using Xunit;

namespace Core.Mobile.Business.Tests
{
    public class EntityTests
    {
        private static readonly Type[] EntityTypes = typeof(Address).Assembly.GetTypes()
            .Where(type => type.IsClass && typeof(IPersistable).IsAssignableFrom(type) && !type.Name.StartsWith("Base"))
            .ToArray();

        [Fact]
        public async Task EveryEntityCreatesReadsUpdatesAndDeletesItsRow()
        {
            // Guards the scan itself: with no types found, the loop would do nothing and the empty
            // failure list would pass.
            Assert.True(EntityTypes.Length > 120);
            var database = DBManager.GetDefaultDatabase();
            var failures = new List<string>();
            foreach (var type in EntityTypes)
            {
                try
                {
                    await CreateReadUpdateDelete(type, database);
                }
                catch (Exception e)
                {
                    // GetBaseException reaches the innermost exception, so a failure thrown
                    // through reflection reports the entity's own message rather than the
                    // invocation wrapper's.
                    failures.Add($"{type.Name}: {e.GetBaseException().Message}");
                }
            }
            Assert.Empty(failures);
        }

        private static async Task CreateReadUpdateDelete(Type type, CoreDatabase database)
        {
            var table = (await database.AsyncConnection.GetMappingAsync(type)).TableName;
            var countRows = $"SELECT count(*) FROM '{table}'";
            var rowsBefore = await database.AsyncConnection.ExecuteScalarAsync<int>(countRows);
            var id = Guid.NewGuid().ToString();
            // Each entity needs a constructor taking the id; without one, CreateInstance throws
            // and the type is recorded as a failure.
            var entity = Activator.CreateInstance(type, id);

            Assert.True((bool)await Call(entity, "Create", database));
            var created = await Read(type, id, null);
            Assert.Equal(id, created.Id);
            Assert.NotEqual(default(DateTime), created.CreatedDtTm);

            type.GetProperty("ModifiedId").SetValue(entity, "changed");
            Assert.True((bool)await Call(entity, "Update", database));
            Assert.Equal("changed", (await Read(type, id, database)).ModifiedId);
            // Checked after Update, so an update that inserted a second row would fail here.
            Assert.Equal(rowsBefore + 1, await database.AsyncConnection.ExecuteScalarAsync<int>(countRows));

            Assert.True((bool)await Call(entity, "Delete", database));
            Assert.NotEqual(id, (await Read(type, id, database)).Id);
        }

        private static async Task<dynamic> Read(Type type, string id, ICoreDatabase database)
        {
            var entity = Activator.CreateInstance(type);
            await Call(entity, "Read", id, database);
            return entity;
        }

        private static async Task<object> Call(object entity, string name, params object[] arguments)
        {
            // Strings map to string and anything else, null included, maps to ICoreDatabase:
            // Read(id, null) looks up Read(string, ICoreDatabase).
            var parameterTypes = arguments.Select(a => a is string ? typeof(string) : typeof(ICoreDatabase)).ToArray();
            var task = (Task)entity.GetType().GetMethod(name, parameterTypes).Invoke(entity, arguments);
            await task;
            // Result is read by reflection because the task's result type is only known at run
            // time; the callers cast it to bool.
            return task.GetType().GetProperty("Result")?.GetValue(task);
        }
    }
}
