/*
 * Lists the ways an effect can lead to the next step.
 */
namespace MRMFDB
{
    public enum EffentNextType
    {
        None = 0,
        WhenHaveContine = 1,
        WhenNoHaveContine = 2,
        ExcuteEffectRows = 3,
        SolicitationEvent = 4
    }
}
