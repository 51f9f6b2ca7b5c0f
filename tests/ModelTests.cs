/*
 * Runs the entity context and its entities against throwaway database files. Each test builds a
 * fresh database from the schema script, usually fills it with the shared sample of one group, two
 * rights and two users, then checks saving, querying, lazy relations, deletes, null rules or
 * serialization. Writes and reads use separate contexts where the test must see stored rows rather
 * than tracked objects. Count runs raw SQL so tests can inspect columns and the GroupRight join
 * table, which the entity sets don't show directly.
 */
using System;
using System.Configuration;
using System.Data;
using System.Data.Entity.Core;
using System.Data.Entity.Core.EntityClient;
using System.IO;
using System.Linq;
using System.Runtime.Serialization;
using Xunit;

namespace test1
{
    public class ModelTests
    {
        /// <summary>
        /// Read once, when the class is first used; a missing entry fails that first use.
        /// </summary>
        static readonly string ConfigConnection = ConfigurationManager.ConnectionStrings["MyEFModelContainer"].ConnectionString;

        // A connection string to a new database file, made from src/MyEFModel.sql.
        static string NewDatabase(string file = null)
        {
            // With no name given, a GUID file in the temp folder keeps each test's data apart.
            file = file ?? Path.Combine(Path.GetTempPath(), Guid.NewGuid() + ".db");
            // File.Delete ignores a missing file, so a named file is always rebuilt from scratch.
            File.Delete(file);
            // Only the database file name is swapped, so provider and model settings stay as
            // configured.
            string connection = ConfigConnection.Replace("MyEFModel.db", file);
            using (var context = new MyEFModelContainer(connection))
            {
                // The whole schema script runs as one store command, read from the working
                // directory.
                context.ExecuteStoreCommand(File.ReadAllText("MyEFModel.sql"));
            }
            return connection;
        }

        // Saves a group with two rights and two users; returns the group's Id.
        static int SaveSample(string connection)
        {
            using (var context = new MyEFModelContainer(connection))
            {
                Group group = Group.CreateGroup(0, "Admins");
                group.Rights.Add(Right.CreateRight(0, "read"));
                group.Rights.Add(Right.CreateRight(0, "write"));
                User ann = User.CreateUser(0, "ann", new DateTime(2020, 1, 2));
                ann.Group = group;
                User bob = User.CreateUser(0, "bob", new DateTime(2021, 3, 4));
                bob.Group = group;
                // Only the users are added; their group and its two rights are saved through the
                // links.
                context.AddToUsers(ann);
                context.AddToUsers(bob);
                context.SaveChanges();
                // Read after SaveChanges, when the store-generated Id has been filled in.
                return group.Id;
            }
        }

        static long Count(MyEFModelContainer context, string from, params object[] parameters)
        {
            // The table name and any WHERE clause are pasted into the SQL, and {0}-style
            // placeholders take the parameters. Single expects exactly one result row.
            return context.ExecuteStoreQuery<long>("SELECT count(*) FROM " + from, parameters).Single();
        }

        [Fact]
        public void OpensFromConfigConnectionStringAndEntityConnection()
        {
            // Uses the configured file name so the parameterless constructor opens this same
            // database.
            string connection = NewDatabase("MyEFModel.db");
            SaveSample(connection);
            using (var fromConfig = new MyEFModelContainer())
            using (var fromString = new MyEFModelContainer(connection))
            using (var fromEntityConnection = new MyEFModelContainer(new EntityConnection(connection)))
            {
                // All three constructors must give lazy loading and see both sample users.
                foreach (var context in new[] { fromConfig, fromString, fromEntityConnection })
                {
                    Assert.True(context.ContextOptions.LazyLoadingEnabled);
                    Assert.Equal(2, context.Users.Count());
                }
            }
        }

        [Fact]
        public void CreateAndSaveWritesRowsAndReturnsIds()
        {
            string connection = NewDatabase();
            using (var context = new MyEFModelContainer(connection))
            {
                Group group = Group.CreateGroup(0, "Users");
                Right right = Right.CreateRight(0, "read");
                User user = User.CreateUser(0, "ann", new DateTime(2020, 1, 2));
                user.Group = group;
                context.AddToGroups(group);
                context.AddToRights(right);
                context.AddToUsers(user);
                context.SaveChanges();
                // Ids were 0 before saving; positive values show that the store assigned them.
                Assert.True(group.Id > 0 && right.Id > 0 && user.Id > 0);
                // Group_Id is checked in raw SQL to show that the user row points to the saved
                // group.
                Assert.Equal(1, Count(context, "Users WHERE Group_Id = {0}", group.Id));
                Assert.Equal(1, Count(context, "Rights"));
            }
        }

        [Fact]
        public void QueriesObjectSets()
        {
            string connection = NewDatabase();
            int groupId = SaveSample(connection);
            using (var context = new MyEFModelContainer(connection))
            {
                // Of the two sample users, only bob registered after the cutoff.
                Assert.Equal("bob", context.Users.Where(u => u.Registered > new DateTime(2021, 1, 1)).Single().Login);
                // "write" sorts after "read", so descending order puts it first.
                Assert.Equal("write", context.Rights.OrderByDescending(r => r.Description).First().Description);
                Assert.Equal("Admins", context.Groups.First(g => g.Id == groupId).Name);
                Assert.Equal(2, context.Users.Count(u => u.Group.Id == groupId));
            }
        }

        [Fact]
        public void RelationshipsAreSavedAndLoadedLazily()
        {
            string connection = NewDatabase();
            SaveSample(connection);
            using (var context = new MyEFModelContainer(connection))
            {
                // Two join rows link the one group to read and to write.
                Assert.Equal(2, Count(context, "GroupRight"));
                User ann = context.Users.Single(u => u.Login == "ann");
                Assert.Equal("Admins", ann.Group.Name);
                // Only touching ann.Group loaded it; IsLoaded confirms that lazy loading did so.
                Assert.True(ann.GroupReference.IsLoaded);
                Assert.Equal(new[] { "ann", "bob" }, ann.Group.Users.Select(u => u.Login).OrderBy(l => l));
                Assert.Equal(new[] { "read", "write" }, ann.Group.Rights.Select(r => r.Description).OrderBy(d => d));
                // The context keeps one object per row, so the right's group is the same instance
                // as ann's.
                Assert.Same(ann.Group, context.Rights.First().Groups.Single());
            }
        }

        [Fact]
        public void ChangesAreSavedAndDeleteRemovesJoinRows()
        {
            string connection = NewDatabase();
            SaveSample(connection);
            using (var context = new MyEFModelContainer(connection))
            {
                // Single works because the sample has exactly one group.
                context.Groups.Single().Name = "Staff";
                // Deleting a right also removes its GroupRight row, which leaves one join row.
                context.DeleteObject(context.Rights.Single(r => r.Description == "read"));
                context.SaveChanges();
            }
            // A new context reads back what was stored, not the cached objects.
            using (var context = new MyEFModelContainer(connection))
            {
                Assert.Equal("Staff", context.Groups.Single().Name);
                Assert.Equal("write", context.Rights.Single().Description);
                Assert.Equal(1, Count(context, "GroupRight"));
            }
        }

        [Fact]
        public void RequiredValuesRefuseNullAndOptionalTakeIt()
        {
            User user = User.CreateUser(0, "ann", DateTime.Now);
            // Required values throw as soon as null is assigned, even before any context is
            // involved.
            Assert.Throws<ConstraintException>(() => user.Login = null);
            Assert.Throws<ConstraintException>(() => Group.CreateGroup(0, null));
            Assert.Throws<ConstraintException>(() => Right.CreateRight(0, null));
            // FIO and BirthDate are optional, so they accept null without an error.
            user.FIO = "Ann Smith";
            user.FIO = null;
            user.BirthDate = null;

            string connection = NewDatabase();
            using (var context = new MyEFModelContainer(connection))
            {
                context.AddToUsers(user);
                // A user with no group is refused at save; once a group is set, the same context
                // saves.
                Assert.Throws<UpdateException>(() => context.SaveChanges());
                user.Group = Group.CreateGroup(0, "Users");
                context.SaveChanges();
            }
            using (var context = new MyEFModelContainer(connection))
            {
                User saved = context.Users.Single();
                Assert.Null(saved.FIO);
                Assert.Null(saved.BirthDate);
            }
        }

        [Fact]
        public void UserSerializesWithItsGroup()
        {
            string connection = NewDatabase();
            SaveSample(connection);
            var serializer = new DataContractSerializer(typeof(User));
            var stream = new MemoryStream();
            using (var context = new MyEFModelContainer(connection))
            {
                // Written while the context is open, because the copy is later checked for the
                // group and its users.
                serializer.WriteObject(stream, context.Users.Single(u => u.Login == "ann"));
            }
            // Rewind so reading starts at the written XML.
            stream.Position = 0;
            User copy = (User)serializer.ReadObject(stream);
            Assert.Equal("ann", copy.Login);
            Assert.Equal("Admins", copy.Group.Name);
            // Bob's group is the same deserialized object as ann's, so shared references survive
            // the round trip.
            Assert.Same(copy.Group, copy.Group.Users.Single(u => u.Login == "bob").Group);
        }
    }
}
