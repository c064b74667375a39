using System.Windows.Forms;
using LanleLor.Models;
using Microsoft.EntityFrameworkCore;

namespace LanleLor.Tests;

/// <summary>
/// A local and a server SQLite file of a test's own, copied from one empty database that
/// EnsureCreated makes once a run, and the reflection the table-wide tests need.
/// </summary>
public sealed class Databases : IDisposable
{
    static readonly Lazy<string> Empty = new(() =>
    {
        var file = Path.Combine(AppDomain.CurrentDomain.BaseDirectory, "empty.db");
        File.Delete(file);
        using (var context = new Ods1ContextS($"Data Source={file}")) context.Database.EnsureCreated();
        return file;
    });

    readonly string dir = Path.Combine(Path.GetTempPath(), "lanlelor-" + Guid.NewGuid());

    public Databases()
    {
        Directory.CreateDirectory(dir);
        File.Copy(Empty.Value, Path.Combine(dir, "local.db"));
        File.Copy(Empty.Value, Path.Combine(dir, "server.db"));
    }

    public string Local => $"Data Source={Path.Combine(dir, "local.db")}";
    public string Server => $"Data Source={Path.Combine(dir, "server.db")}";

    public void Dispose() => Directory.Delete(dir, true);

    /// <summary>
    /// The tests run under an X server (xvfb-run), so a run's MessageBox opens a real box: a thread
    /// of the tests clicks each one away, as the user does.
    /// </summary>
    static readonly HashSet<Form> Answered = new();

    static Databases() => new Thread(() =>
    {
        while (true)
        {
            Thread.Sleep(50);
            try
            {
                foreach (var box in Application.OpenForms.Cast<Form>().ToList().Where(box => box.IsHandleCreated && !Answered.Contains(box)))
                {
                    box.BeginInvoke(new Action(box.Close));
                    Answered.Add(box);
                }
            }
            catch (InvalidOperationException) { } // a box opened or closed while the list was read: read it again
        }
    }) { IsBackground = true }.Start();

    public static void Seed(string conn, params object[] rows)
    {
        using var context = new Ods1ContextS(conn);
        context.AddRange(rows);
        context.SaveChanges();
    }

    public static List<T> Rows<T>(string conn) where T : class
    {
        using var context = new Ods1ContextS(conn);
        return context.Set<T>().AsNoTracking().ToList();
    }

    /// <summary>A row that the loaders select: a new Guid, not deleted, and a closed shift.</summary>
    public static T Row<T>(bool deleted = false) where T : class, new()
    {
        var row = new T();
        foreach (var property in typeof(T).GetProperties())
        {
            if (property.Name == "Guid") property.SetValue(row, Guid.NewGuid());
            if (property.Name is "IsDelete" or "Isdelete") property.SetValue(row, property.PropertyType == typeof(bool?) ? deleted : deleted ? 1 : 0);
            if (property.Name == "IsClose") property.SetValue(row, true);
        }
        return row;
    }

    public static object Get(object row, string property) => row.GetType().GetProperty(property).GetValue(row);

    /// <summary>Sets from and to, then awaits StartSync or StartSync2 as the host does.</summary>
    public async Task<bool> Run(ModelsSync sync, string start = "StartSync")
    {
        sync.from = Local;
        sync.to = Server;
        return await (Task<bool>)sync.GetType().GetMethod(start).Invoke(sync, null);
    }
}
