/*
 * Registers the SQLite provider and creates a database file next to the program from the shipped
 * kwSystem.sql script when none exists. If examtasks is empty, it seeds one exam, one site, one
 * room and two students. It then prints each student, ordered by ExamID, with the exam name, site
 * name and room name.
 */
using System;
using System.Data.Common;
using System.Data.Entity;
using System.Data.SQLite;
using System.IO;
using System.Linq;
using kwSystemModel.Models;

// A caller's part: the provider wiring, a database made from the shipped schema, and the context.
DbProviderFactories.RegisterFactory("System.Data.SQLite", SQLiteFactory.Instance);

string database = Path.Combine(AppContext.BaseDirectory, "example.db");
// The script runs only when the file is missing, so a later run keeps the rows already stored.
if (!File.Exists(database))
{
    using var connection = new SQLiteConnection("Data Source=" + database);
    using var command = connection.CreateCommand();
    connection.Open();
    command.CommandText = File.ReadAllText(Path.Combine(AppContext.BaseDirectory, "kwSystem.sql"));
    command.ExecuteNonQuery();
}

using (var db = new kwSystemContext())
{
    // Seeding is keyed on examtasks alone, so after the first run nothing more is added.
    if (!db.examtasks.Any())
    {
        db.examtasks.Add(new examtask { ExamFlag = "2026-12", ExamName = "Winter exam" });
        db.examsites.Add(new examsite { ESiteID = "S01", ESiteName = "North site" });
        db.examrooms.Add(new examroom { ESiteID = "S01", ERoomID = 1, ERoomName = "Room 101", ERoomComNum = 30 });
        db.students.Add(new student { ExamFlag = "2026-12", ExamID = "0001", StuName = "Li Lei", ESiteID = "S01", ERoomID = 1 });
        db.students.Add(new student { ExamFlag = "2026-12", ExamID = "0002", StuName = "Han Meimei", ESiteID = "S01", ERoomID = 1 });
        db.SaveChanges();
    }
}

using (var db = new kwSystemContext())
{
    // Include loads the exam task, the room and its site in the same query, so the navigations
    // read below are filled.
    foreach (var s in db.students.Include(s => s.examtask).Include(s => s.examroom.examsite).OrderBy(s => s.ExamID))
    {
        Console.WriteLine($"{s.examtask.ExamName}: {s.ExamID} {s.StuName}, {s.examroom.examsite.ESiteName} {s.examroom.ERoomName}");
    }
}
