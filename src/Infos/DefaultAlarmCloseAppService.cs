/*
 * Routes each get or close call to the injected alarm-close service whose Module equals the given
 * name, passing the id and input on unchanged.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Threading.Tasks;
using Volo.Abp.DependencyInjection;
using Zalvotia.Ics.AlarmClose.Infos.Dtos;

namespace Zalvotia.Ics.AlarmClose.Infos;

/// <summary>
/// 默认关闭服务
/// 按关闭模块名称将操作转交给该模块的关闭服务
/// </summary>
/// <param name="alarmCloseAppServices">所有已注册的关闭服务</param>
public class DefaultAlarmCloseAppService(IEnumerable<IAlarmCloseAppService> alarmCloseAppServices)
    : IDefaultAlarmCloseAppService, ITransientDependency
{
    /// <inheritdoc />
    public Task<CloseInfoDto> GetAsync(string module, Guid id)
    {
        // First throws InvalidOperationException when no service matches; if several share a name,
        // the first one enumerated wins.
        return alarmCloseAppServices.First(service => service.Module == module).GetAsync(id);
    }

    /// <inheritdoc />
    public Task<CloseInfoDto> CloseAsync(string module, Guid id, CloseInfoInputDto input)
    {
        return alarmCloseAppServices.First(service => service.Module == module).CloseAsync(id, input);
    }
}
