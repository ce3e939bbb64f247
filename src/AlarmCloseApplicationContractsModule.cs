/*
 * Registers the alarm-close contracts layer as an ABP module whose only content is its dependency
 * list.
 */
using Volo.Abp.Authorization;
using Volo.Abp.Application;
using Volo.Abp.Modularity;

namespace Zalvotia.Ics.AlarmClose;

[DependsOn(
    typeof(AlarmCloseDomainSharedModule),
    typeof(AbpDddApplicationContractsModule),
    typeof(AbpAuthorizationModule)
    )]
public class AlarmCloseApplicationContractsModule : AbpModule
{

}
