/*
 * Sets up store settings and answers whether the app-store rating prompt may be shown.
 */
using System.Threading.Tasks;

namespace VelreTix.Services.Contracts
{
    public interface IStoreReviewSettingsService
    {
        void SetupStoreSettings();

        Task<bool> IsReviewCanBeDisplayed();
    }
}
