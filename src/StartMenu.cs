/*
 * Holds the start menu's saved settings: sound and music volumes, a list of high scores and a list
 * of unlocked names, with helpers that look up and add unlock names by exact, case-sensitive
 * match.
 */
using System;
using System.Collections.Generic;

using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Audio;
using Microsoft.Xna.Framework.Content;
using Microsoft.Xna.Framework.GamerServices;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace PlayBlockSelect
{
    public class StartMenuData
    {
        public float sfxVolume = 1.0f;
        public float musicVolume = 1.0f;
        public float holdMusicVolume = 1.0f;        
        public List<PlayerHighScores> highScores = new List<PlayerHighScores>();
        public List<string> unlockables = new List<string>();

        /// <summary>
        /// Appends two sample scores stamped with the current UTC time and two unlocks without
        /// clearing first, so calling it twice duplicates them.
        /// </summary>
        public void testData()
        {
            PlayerHighScores phs = new PlayerHighScores();
            phs.gameTag = "PlayerOne";
            phs.ethics = "Good";
            phs.dateTime = DateTime.UtcNow;
            phs.score = 1234;
            highScores.Add(phs);
            
                 phs = new PlayerHighScores();
            phs.gameTag = "PlayerTwo";
            phs.ethics = "Bad";
            phs.dateTime = DateTime.UtcNow;
            phs.score = 11234;
            highScores.Add(phs);

            unlockables.Add("Good");
            unlockables.Add("Bad");
        }

        public bool findUnlockable(string value)
        {
            foreach (string myStr in unlockables)
            {
                if (myStr == value)
                {
                    return true;
                }
            }
            return false;
        }

        /// <summary>
        /// Adds a name only when it is absent, keeping the list free of duplicates; returns true
        /// when added and false when already present.
        /// </summary>
        public bool addUnlockable(string value)
        {
            foreach (string myStr in unlockables)
            {
                if (myStr == value)
                {
                    return false;
                }
            }
            unlockables.Add(value);
            return true;
        }

    }

    /// <summary>
    /// One high score entry: player tag, score, time, ethic label and the difficulty it was earned
    /// on.
    /// </summary>
    public class PlayerHighScores
    {
        public string gameTag = "Blank";
        public int score;
        public DateTime dateTime;
        public string ethics = "Good";
        public GameData.difficultySettingEnum difficultySetting;
    }
    
}
