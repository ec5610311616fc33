/*
 * Integration tests host the real Program in memory, request the root page with adsType=banner, a
 * code and sometimes a viewPath, then check the HTML that comes back. The class shares one
 * factory. A test that needs another tenant or repository builds a derived factory with
 * WithWebHostBuilder, so the shared one is not changed. The assertions depend on the text and
 * order of the shipped data file.
 */
using System;
using System.Threading.Tasks;
using GALREVAN.AdsMng.Business;
using GALREVAN.AdsMng.Business.Models;
using GALREVAN.AdsMng.Entities;
using GALREVAN.Framework.Common;
using Microsoft.AspNetCore.Hosting;
using Microsoft.AspNetCore.Mvc.Testing;
using Microsoft.AspNetCore.TestHost;
using Microsoft.Extensions.DependencyInjection;
using Xunit;

namespace GALREVAN.Portal.Tests
{
    /// <summary>
    /// Each test opens the start's page, which renders PortalBannerComponent over the shipped data.
    /// </summary>
    public class PortalBannerPageTests : IClassFixture<WebApplicationFactory<Program>>
    {
        private readonly WebApplicationFactory<Program> _factory;

        public PortalBannerPageTests(WebApplicationFactory<Program> factory)
        {
            _factory = factory;
        }

        /// <summary>
        /// Each call creates a new client. The query is added after adsType=banner&amp;, so it must
        /// not start with '?' or '&amp;'.
        /// </summary>
        private static Task<string> GetPage(WebApplicationFactory<Program> factory, string query)
        {
            return factory.CreateClient().GetStringAsync("/?adsType=banner&" + query);
        }

        [Fact]
        public async Task SliderShowsPublishedAdsOfTheCodeWithImages()
        {
            var html = await GetPage(_factory, "code=banner-trang-chu");

            Assert.Contains("swiper swiper-banner", html);
            // Split returns one more piece than there are matches, so this counts slide elements:
            // exactly two are expected.
            Assert.Equal(2, html.Split("class=\"swiper-slide").Length - 1);
            Assert.Contains("Home 1", html);
            Assert.Contains("Home 2", html);
            Assert.DoesNotContain("Unpublished", html);
            Assert.DoesNotContain("No image", html);
            Assert.DoesNotContain("Other code", html);
        }

        /// <summary>
        /// The test runs once with an empty viewPath and once with the base view path, and expects
        /// the grid layout both times.
        /// </summary>
        [Theory]
        [InlineData("")]
        [InlineData("~/Views/PortalModules/PortalBanner/BasePortalBannerView.cshtml")]
        public async Task GridPositionShowsNewestInSliderAndOldestTwoInColumn(string viewPath)
        {
            var html = await GetPage(_factory, "code=banner-khoi-san-pham-tieu-bieu&viewPath=" + viewPath);

            // The first col-lg-4 marks where the side column starts. If it is missing, IndexOf
            // returns -1 and the Grid 2 check fails.
            var column = html.IndexOf("col-lg-4");
            Assert.Contains("swiper swiper-grid-banner", html);
            Assert.Contains("style=\"background-color: #f5e6c8\"", html);
            Assert.True(html.IndexOf("Grid 1") < html.IndexOf("Grid 2"));
            Assert.True(html.IndexOf("Grid 2") < column);
            Assert.True(html.IndexOf("olive") > column);
            Assert.True(html.IndexOf("purple") > column);
        }

        [Fact]
        public async Task BlankPositionRendersTheCallersView()
        {
            var html = await GetPage(_factory, "code=banner-trang-chu&viewPath=~/Views/PortalModules/PortalBanner/GridPortalBannerView.cshtml");

            Assert.Contains("swiper swiper-grid-banner", html);
            Assert.True(html.IndexOf("teal") > html.IndexOf("col-lg-4"));
        }

        [Fact]
        public async Task TenantReadsItsOwnPositions()
        {
            // UseSetting overrides the configured ApplicationId only in this derived host, so its
            // TenantSettings singleton is bound to the other tenant.
            var tenant = _factory.WithWebHostBuilder(b => b.UseSetting("TenantSettings:ApplicationId", "22222222-2222-2222-2222-222222222222"));

            Assert.Contains("Branch 1", await GetPage(tenant, "code=banner-chi-nhanh"));
            Assert.DoesNotContain("swiper-slide", await GetPage(tenant, "code=banner-trang-chu"));
        }

        [Fact]
        public async Task UnknownCodeOrNoContentShowsAnEmptyBanner()
        {
            // ConfigureTestServices runs after Program's registrations, so this later registration
            // is the one that gets resolved.
            var noContent = _factory.WithWebHostBuilder(b => b.ConfigureTestServices(s => s.AddSingleton<IAdsContentRepository>(new NoContentRepository())));

            // The cases are an unknown code against the real data, and two known codes whose
            // content lookup returns null. Each must still succeed and show no slides.
            foreach (var (factory, code) in new[] { (_factory, "none"), (noContent, "banner-trang-chu"), (noContent, "banner-khoi-san-pham-tieu-bieu") })
            {
                var response = await factory.CreateClient().GetAsync("/?adsType=banner&code=" + code);

                Assert.True(response.IsSuccessStatusCode);
                Assert.DoesNotContain("swiper-slide", await response.Content.ReadAsStringAsync());
            }
        }

        private class NoContentRepository : IAdsContentRepository
        {
            public Task<Pagination<AdsContentEntity>> GetAllAsync(Guid applicationId, AdsContentQueryModel query)
            {
                // This returns null rather than an empty page, so the test checks that the banner
                // handles a missing result.
                return Task.FromResult<Pagination<AdsContentEntity>>(null);
            }
        }
    }
}
