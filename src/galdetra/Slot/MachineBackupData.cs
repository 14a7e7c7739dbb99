/*
 * Empty base type for machine snapshots; subclasses add the saved fields.
 */
namespace galdetra.Slot
{
    public class MachineBackupData
    {
    }
}
