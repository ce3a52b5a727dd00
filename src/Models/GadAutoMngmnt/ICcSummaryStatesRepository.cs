/*
 * Reads summary state data with no arguments, returned untyped as object.
 */
namespace AdWordsApi.Models.GadAutoMngmnt
{
    public interface ICcSummaryStatesRepository
    {
        object Get();
    }
}
