using Volo.Abp.Modularity;

namespace Zalvotia.Ics.AlarmClose;

/// <summary>
/// Shared domain module of AlarmClose, loaded by <see cref="AlarmCloseApplicationContractsModule"/>.
/// </summary>
public class AlarmCloseDomainSharedModule : AbpModule
{

}
