/*
 * Reads all Cc data with no arguments, returned untyped as object.
 */
namespace AdWordsApi.Models.GadAutoMngmnt
{
    public interface ICcRepository
    {
        object Get();
    }
}
