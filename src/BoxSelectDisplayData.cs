/*
 * Holds the position, sprite-sheet name and animation state of one animated sprite, and advances
 * it on a fixed time step. Callers set displayType, displayState, baseImageName, numberGoal and
 * related fields directly, then call currentImageName each update with the elapsed milliseconds.
 * That method picks a branch by type and then by state, moves currentFrame, and rebuilds lastImage
 * as baseImageName plus a five-digit frame number. The dollar types go through displayDollar,
 * which reads one character of dollarAmount and picks a sheet and goal for it, sometimes after a
 * blurred spin; the Number type goes through updateNumberImage. Ring and the CheatingBar fade-out
 * change alpha and scale rather than frames, and no method here changes myTextureMap or
 * mySpriteClipRectangle.
 */
using System;
using Microsoft.Xna.Framework;
using Microsoft.Xna.Framework.Graphics;
using Microsoft.Xna.Framework.Input;
using Microsoft.Xna.Framework.Media;

namespace PlayBlockSelect
{
    /// <summary>
    /// Every field is public and set directly by callers. A new instance starts NotStarted with
    /// value One, at frame 0, with scale 1 and a white colour.
    /// </summary>
    public class BoxSelectDisplayData
    {
        public Vector2 myPosition = new Vector2();
        public int row;
        /// <summary>
        /// The Box branch compares column with currentAnimatedColumn, so a NotStarted box begins
        /// Starting only while its column is the animated one.
        /// </summary>
        public int column;
        public float rotation;
        public float scale = 1.0f;
        public Vector2 origin = Vector2.Zero;
        /// <summary>
        /// currentImageName chooses its branch by displayType first and by this state second, so
        /// the same state can mean different things for different types.
        /// </summary>
        public DisplayStateEnum displayState = DisplayStateEnum.NotStarted;
        public boxValueEnum currentValue = boxValueEnum.One;
        public DisplayTypeEnum displayType;
        public Rectangle mySpriteClipRectangle = new Rectangle();

        TimeSpan changeSpan = TimeSpan.FromMilliseconds(30.0);  // How often the image changes
        double changeProgress;  // Progress toward the next change

        public int currentFrame = 0;
        /// <summary>
        /// Rebuilt as baseImageName plus the frame padded to five digits; base "Comma_" at frame 3
        /// gives "Comma_00003". The Ring branch never changes it.
        /// </summary>
        public string lastImage = "";
        public string baseImageName = "";

        public Texture2D myTextureMap;
        /// <summary>
        /// Its alpha is the fade value that CheatingBar and Ring lower on each step.
        /// </summary>
        public Color myColor = Color.White;
        /// <summary>
        /// Layer depth for the sprite batch; no method here changes it.
        /// </summary>
        public float order = .50f;
        public string myTextureMapName = "";
        /// <summary>
        /// The text shown by the dollar types, one character per instance.
        /// </summary>
        public string dollarAmount;
        /// <summary>
        /// Picks the character of dollarAmount counted from the right end, where 1 is the last
        /// character.
        /// </summary>
        public int dollarPosition;
        /// <summary>
        /// The target frame, whose meaning depends on type: the frame to stop at for Box,
        /// StripText, NoChange, Prize and Over states; the last frame before wrapping for
        /// CheatingBar, Button and spins; and for Number the digit itself, since updateNumberImage
        /// stops at frame 10 minus this value.
        /// </summary>
        public int numberGoal = 0;
        /// <summary>
        /// Spin cycles left for the dollar types, lowered by one at each wrap. Number frames
        /// advance only while this is zero.
        /// </summary>
        public int numberGoalSpeed = 0;
        public int currentAnimatedColumn;
        public enum DisplayStateEnum
        {
            Starting, Waiting, Over, OverReturn, Selected, NotStarted, End, Spin, NotSelectedPrize
        }

        public enum DisplayTypeEnum
        {
            Box, RevenueStrip, Number, StripText, NoChange, Ring, Prize, Dollar, Button, CheatingBar, Junk, DollarFromAmount
        }

        public enum boxValueEnum
        {
            Five, Four, Three, Two, One, CheatRevenue, CheatCost
        }

        public bool selectForCheat;
        public bool hasBeenSelected;
        public long futureDollarAmount;
        public bool isSelectedPrize;

        /// <summary>
        /// Returns nothing and works only through side effects. Progress grows by elapsedTime / 30,
        /// and a step fires only once progress exceeds 1.0; progress then resets to 0 and the
        /// remainder is dropped. At 60 updates per second each call adds about 0.56, so a step
        /// fires on every second call, about every 33 ms. RevenueStrip and Junk have no branch, so
        /// for them a step only resets progress.
        /// </summary>
        public void currentImageName(double elapsedTime)
        {
            // in ms
            changeProgress += elapsedTime / changeSpan.TotalMilliseconds;

            // Handle Frame changing
            if (changeProgress > 1.0)
            {
                changeProgress = 0;
                if (displayType == DisplayTypeEnum.Box)
                {
                    // Box Starting finishes once the frame reaches numberGoal: it clamps the frame
                    // there and moves to Waiting. Below the goal it falls to the final branch,
                    // which advances one frame.
                    if (displayState == DisplayStateEnum.Starting && currentFrame >= numberGoal)
                    {
                        currentFrame = numberGoal;
                        displayState = DisplayStateEnum.Waiting;
                    }
                    else if (displayState == DisplayStateEnum.NotStarted && currentFrame < numberGoal)
                    {
                        // A NotStarted box holds its frame until its column is the animated one,
                        // then switches to Starting without advancing in that step.
                        if (column == currentAnimatedColumn)
                        {
                            displayState = DisplayStateEnum.Starting;
                        }
                    }
                    else if (displayState == DisplayStateEnum.Waiting || displayState == DisplayStateEnum.End)
                    {

                    }
                    else if (displayState == DisplayStateEnum.Over)
                    {
                        // Over climbs to numberGoal and stays there.
                        if (currentFrame < numberGoal)
                        {
                            currentFrame++;
                        }
                        else
                        {
                            currentFrame = numberGoal;
                        }
                    }
                    else if (displayState == DisplayStateEnum.OverReturn)
                    {
                        // OverReturn climbs to numberGoal and then jumps to frame 43 of the
                        // BoxOutAndSpin_ sheet. It sets numberGoal to 43 as well, so the frame
                        // stays put once Waiting.
                        if (currentFrame < numberGoal)
                        {
                            currentFrame++;
                        }
                        else
                        {
                            displayState = DisplayStateEnum.Waiting;
                            baseImageName = "BoxOutAndSpin_";
                            lastImage = "BoxOutAndSpin_00043";
                            currentFrame = 43;
                            numberGoal = 43;
                        }
                    }
                    else if (displayState == DisplayStateEnum.Selected)
                    {
                        // Selected runs in two phases, told apart by baseImageName. First it plays
                        // BoxSelected_ frames up to 10, then the BoxOutAndSpin_ sheet from frame
                        // 43 up to numberGoal, after which the box is End. The state stays
                        // Selected across the switch. If numberGoal is 43 or less, the step after
                        // the switch goes straight to End at frame numberGoal.
                        if (baseImageName == "BoxSelected_")
                        {
                            if (currentFrame < 10)
                            {
                                currentFrame++;
                            }
                            else
                            {
                                baseImageName = "BoxOutAndSpin_";
                                lastImage = "BoxOutAndSpin_00043";
                                displayState = DisplayStateEnum.Selected;
                                currentFrame = 43;
                            }
                        }
                        else // spin
                        {
                            if (currentFrame < numberGoal)
                            {
                                currentFrame++;
                            }
                            else
                            {
                                displayState = DisplayStateEnum.End;
                                currentFrame = numberGoal;
                            }
                        }

                    }
                    else
                    {
                        // Any other state, including Starting below its goal, advances one frame
                        // with no upper bound.
                        currentFrame++;
                    }
                    // Every Box step rebuilds the name, overwriting the one set at the Selected
                    // and OverReturn switches with the same BoxOutAndSpin_00043.
                    lastImage = baseImageName + currentFrame.ToString("D5");
                }
                else if (displayType == DisplayTypeEnum.CheatingBar)
                {
                    // CheatingBar Starting loops through frames 0 to numberGoal and then wraps to
                    // 0, so one loop takes numberGoal + 1 steps.
                    if (displayState == DisplayStateEnum.Starting)
                    {
                        if (currentFrame >= numberGoal)
                        {
                            currentFrame = 0;
                        }
                        else
                        {
                            currentFrame++;
                        }
                    }
                    else if (displayState == DisplayStateEnum.Over)
                    {
                        // Over fades alpha by 10 per step. The byte subtraction wraps in the
                        // default unchecked context, so the > 246 test catches an alpha that
                        // started below 10: 5 becomes 251. From 255 the fade passes 245, 235 and
                        // so on down to 15 and 5, ending after 25 steps. The sprite then becomes
                        // Junk with alpha 0, and no branch animates Junk.
                        byte alphaByte = myColor.A;
                        alphaByte -= 10;
                        myColor.A = alphaByte;
                        if (alphaByte < 10 || alphaByte > 246)
                        {
                            displayState = DisplayStateEnum.End;
                            displayType = DisplayTypeEnum.Junk;
                            myColor.A = 0;
                        }                            
                    }
                    lastImage = baseImageName + currentFrame.ToString("D5");
                }
                else if (displayType == DisplayTypeEnum.StripText)
                {
                    // StripText Starting and Over clamp at numberGoal once they reach it, and
                    // NotStarted holds its frame. Every other case, including Starting or Over
                    // below the goal, advances one frame.
                    if (displayState == DisplayStateEnum.Starting && currentFrame >= numberGoal)
                    {
                        currentFrame = numberGoal;
                    }
                    else if (displayState == DisplayStateEnum.Over && currentFrame >= numberGoal)
                    {
                        currentFrame = numberGoal;
                    }
                    else if (displayState == DisplayStateEnum.NotStarted)
                    {
                    }
                    else 
                    {
                        currentFrame++;
                    }
                    lastImage = baseImageName + currentFrame.ToString("D5");
                }
                else if (displayType == DisplayTypeEnum.NoChange)
                {
                    // NoChange matches StripText, except that Over clamps only once the frame is
                    // strictly past numberGoal.
                    if (displayState == DisplayStateEnum.Starting && currentFrame >= numberGoal)
                    {
                        currentFrame = numberGoal;
                    }
                    else if (displayState == DisplayStateEnum.Over && currentFrame > numberGoal)
                    {
                        currentFrame = numberGoal;
                    }
                    else if (displayState == DisplayStateEnum.NotStarted)
                    {
                    }
                    else
                    {
                        currentFrame++;
                    }
                    lastImage = baseImageName + currentFrame.ToString("D5");
                }
                else if (displayType == DisplayTypeEnum.Number)
                {
                    // Number does nothing before it starts; otherwise updateNumberImage sets the
                    // frame and the name.
                    if (displayState == DisplayStateEnum.NotStarted)
                    {
                        return;
                    }
                    else
                    {
                        updateNumberImage();
                    }
                }
                else if (displayType == DisplayTypeEnum.Ring)
                {
                    // Ring changes no frame or image name. In Starting it fades alpha by 2 and
                    // grows scale by 0.025 per step. From alpha 255 and scale 1 it reaches alpha 3
                    // after 126 steps, at scale 4.15, and then ends with alpha 0.
                    if (displayState == DisplayStateEnum.Starting)
                    {
                        byte alphaByte = myColor.A;
                        alphaByte -= 2;
                        myColor.A = alphaByte;
                        scale += .025f;
                        if (alphaByte < 4)
                        {
                            displayState = DisplayStateEnum.End;
                            myColor.A = 0;
                        }
                    }
                }
                else if (displayType == DisplayTypeEnum.Prize)
                {
                    // Prize Starting climbs to numberGoal and then Waits. NotSelectedPrize jumps
                    // straight to the final frame in one step.
                    if (displayState == DisplayStateEnum.Starting)
                    {
                        if (currentFrame < numberGoal)
                        {
                            currentFrame++;
                        }
                        else
                        {
                            displayState = DisplayStateEnum.Waiting;
                        }
                    }
                    else if (displayState == DisplayStateEnum.NotSelectedPrize)
                    {
                        currentFrame = numberGoal;
                        displayState = DisplayStateEnum.Waiting;
                    }
                    lastImage = baseImageName + currentFrame.ToString("D5");
                }
                else if (displayType == DisplayTypeEnum.Dollar)
                {
                    // Dollar Spin loops frames 0 to numberGoal, and each wrap uses up one of
                    // numberGoalSpeed's cycles. When none remain the state returns to Starting,
                    // where displayDollar now picks the real character. With numberGoal 10 and
                    // numberGoalSpeed 3 the spin lasts 33 steps, 11 per cycle.
                    if (displayState == DisplayStateEnum.Spin)
                    {
                        currentFrame++;
                        if (currentFrame > numberGoal)
                        {
                            currentFrame = 0;
                            numberGoalSpeed--;
                            if (numberGoalSpeed == 0)
                            {
                                displayState = DisplayStateEnum.Starting;
                            }
                        }
                        lastImage = baseImageName + currentFrame.ToString("D5");
                    }
                    else
                    {
                        // displayDollar acts only in Starting. When it switches to Over, the Over
                        // branch below runs in the same step, so the first name built for a
                        // character is frame 1 of its sheet. Over then climbs to numberGoal and
                        // Waits.
                        displayDollar();

                        if (displayState == DisplayStateEnum.Over)
                        {
                            if (currentFrame < numberGoal)
                            {
                                currentFrame++;
                            }
                            else
                            {
                                displayState = DisplayStateEnum.Waiting;
                            }
                            lastImage = baseImageName + currentFrame.ToString("D5");
                        }
                    }
                }
                else if (displayType == DisplayTypeEnum.DollarFromAmount)
                {
                    // Follows the same paths as Dollar, with its two branches written in the
                    // opposite order.
                    if (displayState != DisplayStateEnum.Spin)
                    {
                        displayDollar();

                        if (displayState == DisplayStateEnum.Over)
                        {
                            if (currentFrame < numberGoal)
                            {
                                currentFrame++;
                            }
                            else
                            {
                                displayState = DisplayStateEnum.Waiting;
                            }
                            lastImage = baseImageName + currentFrame.ToString("D5");
                        }
                    }
                    else
                    {
                        currentFrame++;
                        if (currentFrame > numberGoal)
                        {
                            currentFrame = 0;
                            numberGoalSpeed--;
                            if (numberGoalSpeed == 0)
                            {
                                displayState = DisplayStateEnum.Starting;
                            }
                        }
                        lastImage = baseImageName + currentFrame.ToString("D5");
                    }
                        
                }
                else if (displayType == DisplayTypeEnum.Button)
                {
                    // Button loops frames 0 through numberGoal whatever its state.
                    if (currentFrame < numberGoal)
                    {
                        currentFrame++;
                    }
                    else
                    {
                        currentFrame = 0;
                    }
                    lastImage = baseImageName + currentFrame.ToString("D5");
                }
            }
        }

        /// <summary>
        /// Runs only in Starting. While spin cycles remain, it sets up a blurred spin over frames 0
        /// to 10 and returns. Otherwise it reads the character at dollarPosition from the right of
        /// dollarAmount, sets the sheet, goal and any position nudge for that character, and moves
        /// to Over. dollarAmount must not be null, and dollarPosition must be at least 1, since 0
        /// makes Substring start past the last character and throw. A position beyond the text's
        /// length leaves this slot NotStarted.
        /// </summary>
        private void displayDollar()
        {
            if (displayState == DisplayStateEnum.Starting)
            {
                if (numberGoalSpeed != 0)
                {
                    baseImageName = "NBlank_0Blur_";
                    numberGoal = 10;
                    displayState = DisplayStateEnum.Spin;
                    currentFrame = 0;
                    return;
                }
                string amountText = dollarAmount;
                string currentDigit = "X";
                if (dollarPosition <= amountText.Length)
                {
                    // With "$1,250", position 1 reads index 5, the "0", and position 6 reads index
                    // 0, the "$".
                    currentDigit = amountText.Substring(amountText.Length - dollarPosition, 1);
                    switch (currentDigit)
                    {
                        // Symbols use goal 5 on their own sheets. Their offsets change myPosition
                        // itself, so the shifts add up each time this instance picks a character
                        // again.
                        case "$":
                            baseImageName = "Dollar_";
                            numberGoal = 5;
                            myPosition.X -= 5;
                            currentFrame = 0;
                            break;

                        case ",":
                            baseImageName = "Comma_";
                            numberGoal = 5;
                            myPosition.X += 5;
                            currentFrame = 0;
                            break;

                        // Digits share one sheet and use numberGoal 10 minus the digit, so "0"
                        // stops at frame 10 and "9" at frame 1. updateNumberImage uses the same
                        // frame, 10 minus the digit, for the Number type.
                        case "0":
                            baseImageName = "NBlank_0NoBlur_";
                            numberGoal = 10;
                            currentFrame = 0;
                            break;

                        case "1":
                            baseImageName = "NBlank_0NoBlur_";
                            numberGoal = 9;
                            currentFrame = 0;
                            break;

                        case "2":
                            baseImageName = "NBlank_0NoBlur_";
                            numberGoal = 8;
                            currentFrame = 0;
                            break;

                        case "3":
                            baseImageName = "NBlank_0NoBlur_";
                            numberGoal = 7;
                            myPosition.Y -= 1;
                            currentFrame = 0;
                            break;

                        case "4":
                            baseImageName = "NBlank_0NoBlur_";
                            numberGoal = 6;
                            currentFrame = 0;
                            break;

                        case "5":
                            baseImageName = "NBlank_0NoBlur_";
                            numberGoal = 5;
                            currentFrame = 0;
                            break;

                        case "6":
                            baseImageName = "NBlank_0NoBlur_";
                            numberGoal = 4;
                            currentFrame = 0;
                            break;

                        case "7":
                            baseImageName = "NBlank_0NoBlur_";
                            numberGoal = 3;
                            currentFrame = 0;
                            break;

                        case "8":
                            baseImageName = "NBlank_0NoBlur_";
                            numberGoal = 2;
                            currentFrame = 0;
                            break;

                        case "9":
                            baseImageName = "NBlank_0NoBlur_";
                            numberGoal = 1;
                            currentFrame = 0;
                            break;

                        case "+":
                            baseImageName = "plus_";
                            numberGoal = 5;
                            currentFrame = 0;
                            myPosition.X -= 15;
                            myPosition.Y += 1;
                            break;

                        case "-":
                            baseImageName = "Minus_";
                            numberGoal = 5;
                            currentFrame = 0;
                            myPosition.X -= 5;
                            myPosition.Y += 1;
                            break;

                        case "(":
                            baseImageName = "ParnLeft_";
                            numberGoal = 5;
                            currentFrame = 0;
                            myPosition.X -= 5;
                            myPosition.Y += 1;
                            break;

                        case ")":
                            baseImageName = "ParnRight_";
                            numberGoal = 5;
                            currentFrame = 0;
                            myPosition.X -= 5;
                            myPosition.Y += 1;
                            break;
                    }
                    // A character with no case, such as ".", keeps the current sheet, goal and
                    // frame but still moves to Over.
                    displayState = DisplayStateEnum.Over;
                }
                else
                {
                    displayState = DisplayStateEnum.NotStarted;
                }
            }
        }

        /// <summary>
        /// Advances only while numberGoalSpeed is zero; otherwise the frame and name stay as they
        /// are. The frame climbs to 10 minus numberGoal and is clamped there, ending in End if the
        /// state was Over and in Waiting for any other state. With numberGoal 3 it stops at frame
        /// 7.
        /// </summary>
        private void updateNumberImage()
        {
            if (numberGoalSpeed == 0)
            {
                if (currentFrame >= (10 - numberGoal))
                {
                    currentFrame = 10 - numberGoal;
                    if (displayState == DisplayStateEnum.Over)
                    {
                        displayState = DisplayStateEnum.End;
                    }
                    else
                    {
                        displayState = DisplayStateEnum.Waiting;
                    }
                }
                else
                {
                    currentFrame++;
                }
                lastImage = baseImageName + currentFrame.ToString("D5");
            }
        }
    }
}
