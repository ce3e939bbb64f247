/*
 * Holds string constants naming the alarm-close remote service and module.
 */
namespace Zalvotia.Ics.AlarmClose;

public class AlarmCloseRemoteServiceConsts
{
    public const string RemoteServiceName = "AlarmClose";

    public const string ModuleName = "alarmClose";
}
