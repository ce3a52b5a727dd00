/*
 * Looks up historical state data by integer id, returned untyped as object.
 */
namespace AdWordsApi.Models.GadAutoMngmnt
{
    public interface ICcHistoricalStatesRepository
    {
        object GetById(int id);
    }
}
