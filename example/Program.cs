/*
 * Starts an ABP application, resolves the service that routes alarm-close calls by module name,
 * closes one alarm under a fresh id and prints the record read back as indented JSON. The
 * arguments are, in order, the module name, the closer's name and the problem reason; the
 * in-memory service below answers for the module "device".
 */
using System;
using System.Collections.Generic;
using System.Text.Json;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.DependencyInjection;
using Volo.Abp.Modularity;
using Zalvotia.Ics.AlarmClose;
using Zalvotia.Ics.AlarmClose.Infos;
using Zalvotia.Ics.AlarmClose.Infos.Dtos;

using var application = await AbpApplicationFactory.CreateAsync<ExampleModule>();
await application.InitializeAsync();
var alarmClose = application.ServiceProvider.GetRequiredService<IDefaultAlarmCloseAppService>();

var id = Guid.NewGuid();
// Fewer than three arguments throw IndexOutOfRangeException, and a module name that no service
// claims makes the lookup throw.
await alarmClose.CloseAsync(args[0], id, new CloseInfoInputDto { CloserName = args[1], ProblemReason = args[2] });
var closeInfo = await alarmClose.GetAsync(args[0], id);
Console.WriteLine(JsonSerializer.Serialize(closeInfo, new JsonSerializerOptions { WriteIndented = true }));

await application.ShutdownAsync();

[DependsOn(typeof(AlarmCloseApplicationContractsModule))]
public class ExampleModule : AbpModule
{
}

/// <summary>
/// A sample alarm-owning module named "device", keeping close info in memory.
/// </summary>
public class DeviceAlarmCloseAppService : IAlarmCloseAppService, ISingletonDependency
{
    /// <summary>
    /// Keyed by alarm id; closing the same id again replaces the earlier record.
    /// </summary>
    private readonly Dictionary<Guid, CloseInfoDto> _closeInfos = new();

    public string Module => "device";

    public Task<CloseInfoDto> GetAsync(Guid id)
    {
        // An id that was never closed throws KeyNotFoundException.
        return Task.FromResult(_closeInfos[id]);
    }

    public Task<CloseInfoDto> CloseAsync(Guid id, CloseInfoInputDto input)
    {
        // IsClosed is always set, and CloseTime falls back to local now when the input gives none.
        _closeInfos[id] = new CloseInfoDto
        {
            Id = id,
            IsClosed = true,
            CloseTime = input.CloseTime ?? DateTime.Now,
            CloserId = input.CloserId,
            CloserName = input.CloserName,
            ProblemReason = input.ProblemReason,
            TreatmentMethod = input.TreatmentMethod,
            ProcessingResults = input.ProcessingResults
        };
        return GetAsync(id);
    }
}
