using System;
using System.Threading.Tasks;
using Zalvotia.Ics.AlarmClose.Infos.Dtos;

namespace Zalvotia.Ics.AlarmClose.Infos;

/// <summary>
/// 关闭服务接口
/// 提供指定类型的关闭相关操作
/// </summary>
public interface IAlarmCloseAppService
{
    /// <summary>
    /// 关闭模块名称
    /// </summary>
    string Module { get; }

    /// <summary>
    /// 获取关闭信息
    /// </summary>
    /// <param name="id">实体ID</param>
    /// <returns>关闭信息</returns>
    Task<CloseInfoDto> GetAsync(Guid id);

    /// <summary>
    /// 关闭实体
    /// </summary>
    /// <param name="id">实体ID</param>
    /// <param name="input">关闭信息输入</param>
    /// <returns>关闭信息</returns>
    Task<CloseInfoDto> CloseAsync(Guid id, CloseInfoInputDto input);
}

/// <summary>
/// 关闭服务接口
/// 提供指定类型的关闭相关操作
/// </summary>
public interface IDefaultAlarmCloseAppService
{
    /// <summary>
    /// 获取关闭信息
    /// </summary>
    /// <param name="module">关闭模块名称</param>
    /// <param name="id">实体ID</param>
    /// <returns>关闭信息</returns>
    Task<CloseInfoDto> GetAsync(string module, Guid id);

    /// <summary>
    /// 关闭实体
    /// </summary>
    /// <param name="module">关闭模块名称</param>
    /// <param name="id">实体ID</param>
    /// <param name="input">关闭信息输入</param>
    /// <returns>关闭信息</returns>
    Task<CloseInfoDto> CloseAsync(string module, Guid id, CloseInfoInputDto input);
}
