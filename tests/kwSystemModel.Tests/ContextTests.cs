/*
 * Tests the context against a SQLite file rebuilt from kwSystem.sql before every test. The static
 * constructor registers the provider once, and the instance constructor deletes and recreates
 * kwSystem.db. xunit builds a new instance for each test, so each test starts from an empty
 * schema. The tests cover loading relations and stored defaults, generated keys, opening a
 * database by connection string, Replace, ExecuteTransaction, the full set of DbSets and deletes
 * that do not cascade.
 */
using System;
using System.Collections;
using System.Data;
using System.Data.Common;
using System.Data.Entity;
using System.Data.Entity.Infrastructure;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using kwSystemModel.Models;
using Xunit;

namespace kwSystemModel.Tests
{
    // The tests of this class share the database file that App.config names, so they stay in one
    // class, which xunit runs one test at a time.
    public class ContextTests
    {
        /// <summary>
        /// Registration has to happen before any context is created, because the provider is looked
        /// up by this invariant name.
        /// </summary>
        static ContextTests()
        {
            DbProviderFactories.RegisterFactory("System.Data.SQLite", SQLiteFactory.Instance);
        }

        public ContextTests()
        {
            CreateDatabase("kwSystem.db");
        }

        /// <summary>
        /// File.Delete does nothing when the file is absent, and opening the connection creates a
        /// new file. The whole script runs as one command, and the full path is returned so a test
        /// can build its own connection string.
        /// </summary>
        static string CreateDatabase(string fileName)
        {
            string path = Path.Combine(AppContext.BaseDirectory, fileName);
            File.Delete(path);
            using (var connection = new SQLiteConnection("Data Source=" + path))
            using (var command = connection.CreateCommand())
            {
                connection.Open();
                command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "kwSystem.sql"));
                command.ExecuteNonQuery();
            }
            return path;
        }

        /// <summary>
        /// Adds a full chain of rows but does not save them, so the caller decides when SaveChanges
        /// runs. The chain goes province P1, city C1, county D1, site S1, room 1, exam task E1 with
        /// scene 1, and school H1. Both students, 001 and 002, point at every one of these keys.
        /// </summary>
        static void AddExam(kwSystemContext db)
        {
            db.provinces.Add(new province { ProvinceID = "P1", ProvinceName = "Province" });
            db.cities.Add(new city { CityID = "C1", CityName = "City", ProvinceID = "P1" });
            db.counties.Add(new county { CountyID = "D1", CountyName = "County", CityID = "C1", ProvinceID = "P1" });
            db.examsites.Add(new examsite { ESiteID = "S1", ESiteName = "Site", ProvinceID = "P1", CityID = "C1", CountyID = "D1" });
            db.examrooms.Add(new examroom { ESiteID = "S1", ERoomID = 1, ERoomName = "Room 1", ERoomComNum = 30 });
            db.examtasks.Add(new examtask { ExamFlag = "E1", ExamName = "Exam", ProvinceID = "P1" });
            db.examscenes.Add(new examscene { ExamFlag = "E1", ESceneID = 1, ESceneStartTime = "09:00" });
            db.schools.Add(new school { SchoolID = "H1", SchoolName = "School", CityID = "C1" });
            foreach (string examId in new[] { "001", "002" })
            {
                db.students.Add(new student
                {
                    ExamFlag = "E1", ExamID = examId, StuName = "Student " + examId, SchoolID = "H1",
                    ESiteID = "S1", ERoomID = 1, ESceneID = 1
                });
            }
        }

        [Fact]
        public void ConfiguredNameStoresAndReadsTheTablesWithTheirRelations()
        {
            using (var db = new kwSystemContext())
            {
                AddExam(db);
                db.SaveChanges();
            }
            // A fresh context holds no tracked entities, so the values below come from the
            // database and not from the objects just added.
            using (var db = new kwSystemContext())
            {
                var students = db.students
                    .Include(s => s.examroom.examsite.county.city)
                    .Include(s => s.examscene.examtask)
                    .Include(s => s.school)
                    .OrderBy(s => s.ExamID).ToList();

                Assert.Equal(new[] { "Student 001", "Student 002" }, students.Select(s => s.StuName));
                // Both students reference site S1 room 1, and one context returns a single object
                // per key, so the two navigations are the same instance.
                Assert.Same(students[0].examroom, students[1].examroom);
                Assert.Equal("Site", students[0].examroom.examsite.ESiteName);
                Assert.Equal("City", students[0].examroom.examsite.county.city.CityName);
                Assert.Equal("09:00", students[0].examscene.ESceneStartTime);
                Assert.Equal("School", students[0].school.SchoolName);
                // Field initializers were stored as the row's values.
                Assert.Equal("否", students[0].IFCompare);
                Assert.Equal(0, students[0].IFAudit);
                Assert.Equal("否", students[0].examscene.examtask.IFActive);
                Assert.Equal("是", students[0].examroom.IFActive);
            }
        }

        [Fact]
        public void IdentityPartOfACompositeKeyIsGenerated()
        {
            using (var db = new kwSystemContext())
            {
                // The type is saved before the grades because its generated GradeTypeID is only
                // known after SaveChanges, and the grades copy it.
                var type = db.typegrades.Add(new typegrade { GradeTypeName = "levels" });
                db.SaveChanges();
                var first = db.grades.Add(new grade { GradeTypeID = type.GradeTypeID, GradeName = "A" });
                var second = db.grades.Add(new grade { GradeTypeID = type.GradeTypeID, GradeName = "B" });
                db.SaveChanges();

                Assert.True(type.GradeTypeID > 0);
                Assert.NotEqual(first.GradeID, second.GradeID);
            }
            using (var db = new kwSystemContext())
            {
                // Ordering by GradeID gives A then B only if the generated values grow in insert
                // order, which this assert relies on.
                Assert.Equal(new[] { "A", "B" }, db.grades.OrderBy(g => g.GradeID).Select(g => g.GradeName));
            }
        }

        [Fact]
        public void ConnectionStringOpensADatabaseFile()
        {
            // This test uses its own file, so the row read back can only have been reached through
            // the connection-string constructor.
            string path = CreateDatabase("byconnectionstring.db");
            using (var db = new kwSystemContext("Data Source=" + path))
            {
                db.provinces.Add(new province { ProvinceID = "P1", ProvinceName = "Province" });
                db.SaveChanges();
            }
            using (var db = new kwSystemContext("Data Source=" + path))
            {
                Assert.Equal("Province", db.provinces.Single().ProvinceName);
            }
        }

        [Fact]
        public void ReplaceOverwritesEveryColumnOfADetachedEntity()
        {
            using (var db = new kwSystemContext())
            {
                db.examtasks.Add(new examtask { ExamFlag = "E1", ExamName = "Old", Creater = "someone" });
                db.SaveChanges();
            }
            using (var db = new kwSystemContext())
            {
                // The new instance carries the same key but leaves Creater unset. After the save,
                // Creater goes from "someone" to null, which shows that Replace writes every
                // column instead of merging.
                db.Replace(new examtask { ExamFlag = "E1", ExamName = "New" });
                db.SaveChanges();
            }
            using (var db = new kwSystemContext())
            {
                var task = db.examtasks.Single();
                Assert.Equal("New", task.ExamName);
                Assert.Null(task.Creater);
            }
        }

        [Fact]
        public void ReplaceWritesATrackedEntityAndRejectsNull()
        {
            using (var db = new kwSystemContext())
            {
                db.examtasks.Add(new examtask { ExamFlag = "E1", ExamName = "Old" });
                db.SaveChanges();
            }
            using (var db = new kwSystemContext())
            {
                var task = db.examtasks.Single();
                task.ExamName = "New";
                // Only ExamName changed, yet Replace marks the untouched Creater as modified too.
                db.Replace(task);
                // Every column is written, not only the changed one.
                Assert.True(db.Entry(task).Property(t => t.Creater).IsModified);
                db.SaveChanges();
                // A null entity throws ArgumentNullException. The check runs after the save, so
                // the earlier write still stands.
                Assert.Throws<ArgumentNullException>(() => db.Replace<examtask>(null));
            }
            using (var db = new kwSystemContext())
            {
                Assert.Equal("New", db.examtasks.Single().ExamName);
            }
        }

        [Fact]
        public void ExecuteTransactionCommitsAndReturnsTrue()
        {
            using (var db = new kwSystemContext())
            {
                // City C1 references province P1, which was saved earlier inside the same
                // transaction. Both rows commit together and the call returns true.
                Assert.True(db.ExecuteTransaction(() =>
                {
                    db.provinces.Add(new province { ProvinceID = "P1" });
                    db.SaveChanges();
                    db.cities.Add(new city { CityID = "C1", ProvinceID = "P1" });
                    db.SaveChanges();
                }));
                // The overload with an explicit isolation level commits the same way.
                Assert.True(db.ExecuteTransaction(() =>
                {
                    db.cities.Add(new city { CityID = "C2", ProvinceID = "P1" });
                    db.SaveChanges();
                }, IsolationLevel.Serializable));
            }
            using (var db = new kwSystemContext())
            {
                Assert.Equal(new[] { "C1", "C2" }, db.cities.OrderBy(c => c.CityID).Select(c => c.CityID));
            }
        }

        [Fact]
        public void ExecuteTransactionRollsBackAndReturnsFalseWhenTheWorkThrows()
        {
            using (var db = new kwSystemContext())
            {
                // The save inside the action ran, but the exception is turned into a false result
                // instead of being rethrown. The rollback is checked with Assert.Empty at the end.
                Assert.False(db.ExecuteTransaction(() =>
                {
                    db.provinces.Add(new province { ProvinceID = "P1" });
                    db.SaveChanges();
                    throw new InvalidOperationException("after the save");
                }));
                // A null action throws instead of returning false.
                Assert.Throws<ArgumentNullException>(() => db.ExecuteTransaction(null));
            }
            using (var db = new kwSystemContext())
            {
                Assert.Empty(db.provinces);
            }
        }

        [Fact]
        public void EveryDbSetQueriesTheTableNamedAsItsClass()
        {
            using (var db = new kwSystemContext())
            {
                // Collects every public property whose type is DbSet<T>; the count of 72 fails if
                // a set is added or removed. Enumerating each set runs a query against its table,
                // so a set whose table does not exist in the script makes the test throw.
                var sets = typeof(kwSystemContext).GetProperties()
                    .Where(p => p.PropertyType.IsGenericType && p.PropertyType.GetGenericTypeDefinition() == typeof(DbSet<>))
                    .ToList();
                Assert.Equal(72, sets.Count);
                foreach (var set in sets)
                {
                    Assert.Empty((IEnumerable)set.GetValue(db));
                }
            }
        }

        [Fact]
        public void DeletingAReferencedParentDoesNotCascade()
        {
            using (var db = new kwSystemContext())
            {
                // The role and function keys are generated on save, and the link row gets them
                // through its navigations.
                var role = db.roles.Add(new role { RoleName = "admin" });
                var function = db.functions.Add(new function { FunctionName = "login" });
                db.rolefunctions.Add(new rolefunction { role = role, function = function });
                db.SaveChanges();
            }
            // The database refuses the delete while the child row is not loaded...
            using (var db = new kwSystemContext())
            {
                // Only the role is loaded, so the delete reaches the database, and the stored
                // rolefunction row makes it fail with DbUpdateException.
                db.roles.Remove(db.roles.Single());
                Assert.Throws<DbUpdateException>(() => db.SaveChanges());
            }
            // ...and the context does not delete a loaded child row with its parent.
            using (var db = new kwSystemContext())
            {
                var link = db.rolefunctions.Include(r => r.role).Single();
                db.roles.Remove(link.role);
                // With the link row tracked, SaveChanges throws InvalidOperationException instead
                // of deleting the child with its parent.
                Assert.Throws<InvalidOperationException>(() => db.SaveChanges());
            }
            using (var db = new kwSystemContext())
            {
                // Neither failed attempt removed anything: both rows remain.
                Assert.Equal(1, db.rolefunctions.Count());
                Assert.Equal(1, db.roles.Count());
            }
        }
    }
}
