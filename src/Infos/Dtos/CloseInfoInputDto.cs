using System;

namespace Zalvotia.Ics.AlarmClose.Infos.Dtos;

/// <summary>
/// 关闭信息输入数据传输对象
/// 用于接收关闭信息的输入参数
/// </summary>
public class CloseInfoInputDto : ICloseInfo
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
