/*
 * Declares a task contract with a name, configuration, data container and execute method, plus a
 * delegate for sending log text.
 */
namespace GalreRel
{
    public interface IR3DevTask
    {
        SendLogTaskDelegate SendLogTask { get; set; }
        string TaskName { get; set; }
        string TaskConfigGroup { get; set; }
        string Config { get; set; }
        GeneralDataValueContainer DataValuesContainer { get; set; }
        void ExecuteTask();
    }

    public delegate void SendLogTaskDelegate(string Log);
}
