// Stand-in for the ads-management module's storage: positions and ads read from a JSON file.
using System;
using System.Collections.Generic;
using System.IO;
using System.Linq;
using System.Text.Json;
using System.Threading.Tasks;
using GALREVAN.AdsMng.Business.Models;
using GALREVAN.AdsMng.Entities;
using GALREVAN.Framework.Common;

namespace GALREVAN.AdsMng.Business
{
    public class AdsJsonRepository : IAdsPositionRepository, IAdsContentRepository
    {
        private readonly AdsData _data;

        public AdsJsonRepository(string dataFile)
        {
            _data = JsonSerializer.Deserialize<AdsData>(File.ReadAllText(dataFile));
        }

        public Task<AdsPositionEntity> FindByCodeAsync(Guid applicationId, string adsType, string code)
        {
            return Task.FromResult(_data.Positions.FirstOrDefault(p => p.ApplicationId == applicationId && p.AdsType == adsType && p.Code == code));
        }

        public Task<Pagination<AdsContentEntity>> GetAllAsync(Guid applicationId, AdsContentQueryModel query)
        {
            var content = _data.Contents.Where(c => c.ApplicationId == applicationId && query.PositionIds.Contains(c.PositionId.ToString())).ToList();
            return Task.FromResult(new Pagination<AdsContentEntity> { Content = content, TotalRecords = content.Count });
        }

        private class AdsData
        {
            public List<AdsPositionEntity> Positions { get; set; }

            public List<AdsContentEntity> Contents { get; set; }
        }
    }
}
