// Stand-in for the ads-management module's content repository.
using System;
using System.Threading.Tasks;
using GALREVAN.AdsMng.Business.Models;
using GALREVAN.AdsMng.Entities;
using GALREVAN.Framework.Common;

namespace GALREVAN.AdsMng.Business
{
    public interface IAdsContentRepository
    {
        Task<Pagination<AdsContentEntity>> GetAllAsync(Guid applicationId, AdsContentQueryModel query);
    }
}
