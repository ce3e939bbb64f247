/*
 * Boots the alarm-close module with two test services, "pump" and "valve", and checks that its
 * dependency modules load and that the default service routes calls by module name. Each test
 * service writes its own module name into ProcessingResults, so a returned record shows which
 * service answered.
 */
using System;
using System.Threading.Tasks;
using Microsoft.Extensions.DependencyInjection;
using Volo.Abp;
using Volo.Abp.Application;
using Volo.Abp.Authorization;
using Volo.Abp.Modularity;
using Xunit;
using Zalvotia.Ics.AlarmClose.Infos;
using Zalvotia.Ics.AlarmClose.Infos.Dtos;

namespace Zalvotia.Ics.AlarmClose.Tests;

[DependsOn(typeof(AlarmCloseApplicationContractsModule))]
public class AlarmCloseTestModule : AbpModule
{
    public override void ConfigureServices(ServiceConfigurationContext context)
    {
        context.Services.AddTransient<IAlarmCloseAppService>(_ => new TestAlarmCloseAppService("pump"));
        context.Services.AddTransient<IAlarmCloseAppService>(_ => new TestAlarmCloseAppService("valve"));
    }
}

public class TestAlarmCloseAppService(string module) : IAlarmCloseAppService
{
    public string Module => module;

    /// <summary>
    /// Reads by closing with empty input, so the result carries only the id and this module's name.
    /// </summary>
    public Task<CloseInfoDto> GetAsync(Guid id) => CloseAsync(id, new CloseInfoInputDto());

    public Task<CloseInfoDto> CloseAsync(Guid id, CloseInfoInputDto input) =>
        Task.FromResult(new CloseInfoDto { Id = id, ProblemReason = input.ProblemReason, ProcessingResults = module });
}

public class AlarmCloseTests
{
    [Fact]
    public async Task Module_Loads_With_Its_Dependencies()
    {
        using var application = await AbpApplicationFactory.CreateAsync<AlarmCloseTestModule>();
        await application.InitializeAsync();

        Assert.Contains(application.Modules, m => m.Type == typeof(AlarmCloseDomainSharedModule));
        Assert.Contains(application.Modules, m => m.Type == typeof(AbpDddApplicationContractsModule));
        Assert.Contains(application.Modules, m => m.Type == typeof(AbpAuthorizationModule));
    }

    [Fact]
    public async Task Calls_Go_To_The_Service_Of_The_Named_Module()
    {
        using var application = await AbpApplicationFactory.CreateAsync<AlarmCloseTestModule>();
        await application.InitializeAsync();
        var service = application.ServiceProvider.GetRequiredService<IDefaultAlarmCloseAppService>();
        var id = Guid.NewGuid();

        var closed = await service.CloseAsync("pump", id, new CloseInfoInputDto { ProblemReason = "leak" });
        // Reads the same id through "valve"; test services keep no state, so the result comes from
        // valve alone.
        var read = await service.GetAsync("valve", id);

        // ProcessingResults "pump" shows the close went to pump, not valve.
        Assert.Equal((id, "leak", "pump"), (closed.Id, closed.ProblemReason, closed.ProcessingResults));
        Assert.Equal((id, "valve"), (read.Id, read.ProcessingResults));
        // No service is named "boiler", so First in the dispatcher throws.
        await Assert.ThrowsAsync<InvalidOperationException>(() => service.GetAsync("boiler", id));
    }
}
