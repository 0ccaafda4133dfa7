/*
 * A custom-drawn control that shows its pressed image between mouse down and mouse up, and its
 * background image at all other times. The mouse handlers only flip the pressed flag and
 * invalidate the control, and OnPaint picks which image to draw from that flag.
 */
using System;
using System.Windows.Forms;
using System.Drawing;

namespace JalroTix
{
    class MyButton : Control
    {
        /// <summary>
        /// The base Control's own BackgroundImage stays unset because the property below hides it
        /// with the new modifier; these fields are drawn in OnPaint.
        /// </summary>
        private Image backgroundImage, pressedImage;
        private Boolean pressed;		//	ボタンが押下しているかどうか

        //*******************************
        //	ボタン押下がないときに表示させる画像
        //*******************************
        public new Image BackgroundImage
        {
            get // プロパティゲッタ
            {
                return this.backgroundImage;
            }
            set // プロパティセッタ
            {
                this.backgroundImage = value;
            }
        }

        //*******************************
        //	ボタン押下時に表示させる画像
        //*******************************
        public Image PressedImage
        {
            get // プロパティゲッタ
            {
                return this.pressedImage;
            }
            set // プロパティセッタ
            {
                this.pressedImage = value;
            }
        }

        //***********************************
        //	ButtonControlが当たり判定内でボタン押下しピンク画像を表示
        //***********************************
        protected override void OnMouseDown(MouseEventArgs e)
        {
            //      描画フラグをオン(ピンク画像描画要求) 
            pressed = true;

            //      再描画
            Invalidate();
            // Invalidate only queues a repaint, so the flag is already set when OnPaint later
            // runs.
            base.OnMouseDown(e);
        }

        //*********************************
        //	ボタン押下されていないターンに入る際に画像更新
        //*********************************
        protected override void OnMouseUp(MouseEventArgs e)
        {
            //      描画フラグをオフ（ミントグリーン要求）
            pressed = false;

            //      再描画
            Invalidate();
            base.OnMouseUp(e);
        }

        //********************************
        //	ボタン当たり判定中ならPressedImage，押されていなければBackgroundImageで更新
        //********************************
        protected override void OnPaint(PaintEventArgs e)
        {
            // While pressed, this falls back to the background image if no pressed image is set.
            // The background image itself must be non-null, or DrawImage throws.
            if (this.pressed && this.pressedImage != null)
            {
                // ピンク画像描画
                e.Graphics.DrawImage(this.pressedImage, 0, 0);
            }
            else 
            {
                // ミントグリーン描画
                e.Graphics.DrawImage(this.backgroundImage, 0, 0);
            }

            base.OnPaint(e);
            
        }
    }
}
