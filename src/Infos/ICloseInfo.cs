using System;

namespace Zalvotia.Ics.AlarmClose.Infos;

/// <summary>
/// 关闭信息接口
/// 描述关闭信息的共有属性
/// </summary>
public interface ICloseInfo
{
    /// <summary>
    /// 是否已关闭
    /// </summary>
    bool IsClosed { get; set; }

    /// <summary>
    /// 关闭时间
    /// </summary>
    DateTime? CloseTime { get; set; }

    /// <summary>
    /// 关闭人ID
    /// </summary>
    Guid? CloserId { get; set; }

    /// <summary>
    /// 关闭人姓名
    /// </summary>
    string? CloserName { get; set; }

    /// <summary>
    /// 问题原因
    /// </summary>
    string? ProblemReason { get; set; }

    /// <summary>
    /// 处理措施
    /// </summary>
    string? TreatmentMethod { get; set; }

    /// <summary>
    /// 处理结果
    /// </summary>
    string? ProcessingResults { get; set; }
}
