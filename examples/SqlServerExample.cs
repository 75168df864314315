/*
 * Runs the SQL in Exams.sql, adds two exams and saves them, then reads them back in a second
 * context ordered by Id and prints each.
 */
using System;
using System.IO;
using System.Linq;
using Dorbevel.ProCSharp.SqlServer;

namespace Examples
{
    static class SqlServerExample
    {
        public static void Run()
        {
            using (var context = new ProCSharpEntities())
            {
                // The script runs before any exam is added; it is read from the application's base
                // directory, not the working directory.
                context.ExecuteStoreCommand(File.ReadAllText(Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "Exams.sql")));
                context.AddToExams(Exam.CreateExam(1, "MCTS 70-536", "Application Development Foundation"));
                context.AddToExams(Exam.CreateExam(2, "MCTS 70-505", "Windows Forms Application Development"));
                context.SaveChanges();
            }
            // A new context, so the exams are read back by a fresh query.
            using (var context = new ProCSharpEntities())
            {
                foreach (var exam in context.Exams.OrderBy(e => e.Id))
                    Console.WriteLine("{0} {1}: {2}", exam.Id, exam.Number, exam.Info);
            }
        }
    }
}
