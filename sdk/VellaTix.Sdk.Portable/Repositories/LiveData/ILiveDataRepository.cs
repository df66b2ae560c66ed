namespace VellaTix.Sdk.Portable.Repositories.LiveData
{
    public interface ILiveDataRepository
    {
    }
}
