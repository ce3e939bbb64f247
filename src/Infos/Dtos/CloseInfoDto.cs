using System;
using Volo.Abp.Application.Dtos;

namespace Zalvotia.Ics.AlarmClose.Infos.Dtos;

/// <summary>
/// 关闭信息数据传输对象
/// 用于返回关闭信息的查询结果
/// </summary>
/// <typeparam name="TKey">键类型</typeparam>
public class CloseInfoDto<TKey> : EntityDto<TKey>, ICloseInfo
{
    /// <summary>
    /// 是否已关闭
    /// </summary>
    public bool IsClosed { get; set; }

    /// <summary>
    /// 关闭时间
    /// </summary>
    public DateTime? CloseTime { get; set; }

    /// <summary>
    /// 关闭人ID
    /// </summary>
    public Guid? CloserId { get; set; }

    /// <summary>
    /// 关闭人姓名
    /// </summary>
    public string? CloserName { get; set; }

    /// <summary>
    /// 问题原因
    /// </summary>
    public string? ProblemReason { get; set; }

    /// <summary>
    /// 处理措施
    /// </summary>
    public string? TreatmentMethod { get; set; }

    /// <summary>
    /// 处理结果
    /// </summary>
    public string? ProcessingResults { get; set; }
}

/// <summary>
/// 关闭信息数据传输对象 (Guid类型)
/// 便捷类型定义，默认使用Guid作为主键类型
/// </summary>
public class CloseInfoDto : CloseInfoDto<Guid>
{
}
