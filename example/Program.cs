using LanleLor;
using LanleLor.Models;
using LanleLor.SyncModels;

// The host's part: save the two connection strings, make sure both databases exist, then run every
// syncer of src/SyncModels, and the four branch variants when a branch is given.
// Usage: mono Example.exe LOCAL_CONNECTION SERVER_CONNECTION [BRANCH_GUID BRANCH_ID]
ODS1init.initConnectionLocal(args[0]);
ODS1init.initConnectionServer(args[1]);
using (var local = new Ods1Context()) local.Database.EnsureCreated();
using (var server = new Ods1ContextS()) server.Database.EnsureCreated();

foreach (var type in typeof(ModelsSync).Assembly.GetTypes().Where(t => t.IsSubclassOf(typeof(ModelsSync))).OrderBy(t => t.Name))
{
    await Run((ModelsSync)Activator.CreateInstance(type), "StartSync");
}
if (args.Length > 2)
{
    var branchGuid = Guid.Parse(args[2]);
    await Run(new SyncAccount { branchGuid = branchGuid }, "StartSync2");
    await Run(new SyncBranchWithCard { branchGuid = branchGuid }, "StartSync2");
    await Run(new SyncCustomers { branchGuid = branchGuid }, "StartSync2");
    await Run(new SyncUser { BranchId = args.Length > 3 ? long.Parse(args[3]) : 0 }, "StartSync2");
}

async Task Run(ModelsSync sync, string start)
{
    sync.from = args[0];
    sync.to = args[1];
    var result = await (Task<bool>)sync.GetType().GetMethod(start).Invoke(sync, null);
    Console.WriteLine($"{sync.GetType().Name}.{start}: {result} {sync.stutus}");
}
