/*
 * Declares enumerations for application execution mode and execution period.
 */
namespace GalreRel
{
    public enum AppExecModeEnum
    {
        Local,
        Network,
        Mixed
    }



    public enum ExecutionPeriodEnum
    {
        Continually,
        Dayly,
        Scheduled
    }

}
