/*
 * Holds an empty SNSEmulator class and EmuAchievement, an ISNSAchivement stub. Each of its four
 * methods prints a not-supported message to the console and does nothing else.
 */
using Falcon.FenbeTo.SNS.Interfaces;
using System;

namespace Falcon.FenbeTo.SNS.Platforms.Emulators
{
    public class SNSEmulator
    {
    }
    public class EmuAchievement : ISNSAchivement
    {
        public void GetAchievements()
        {
            Console.WriteLine("GetAchievements is not supported");
        }

        public void ShowAchievementsUI()
        {
            Console.WriteLine("ShowAchievementsUI is not supported");
        }

        /// <summary>
        /// The achievements argument is ignored.
        /// </summary>
        public void SubmitAchivement(object achievements)
        {
            Console.WriteLine("SubmitAchivement is not supported");
        }

        public void ResetAchievements()
        {
            Console.WriteLine("resetAchievements is not supported");
        }
    }
}
