// Stand-in for the ads-management module's position repository.
using System;
using System.Threading.Tasks;
using GALREVAN.AdsMng.Entities;

namespace GALREVAN.AdsMng.Business
{
    public interface IAdsPositionRepository
    {
        Task<AdsPositionEntity> FindByCodeAsync(Guid applicationId, string adsType, string code);
    }
}
