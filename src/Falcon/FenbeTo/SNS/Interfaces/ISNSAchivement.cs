/*
 * Achievements of a social network service: read, show, submit and reset them.
 */
namespace Falcon.FenbeTo.SNS.Interfaces
{
    public interface ISNSAchivement
    {
        void GetAchievements();

        void ShowAchievementsUI();

        void SubmitAchivement(object achievements);

        void ResetAchievements();
    }
}
