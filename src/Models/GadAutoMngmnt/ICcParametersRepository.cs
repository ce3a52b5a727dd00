/*
 * Looks up parameter data by integer id, returned untyped as object.
 */
namespace AdWordsApi.Models.GadAutoMngmnt
{
    public interface ICcParametersRepository
    {
        object GetById(int id);
    }
}
