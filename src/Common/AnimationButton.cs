/*
 * A button that plays animated images, such as multi-frame GIFs, by registering them with
 * ImageAnimator, repainting on each frame change and advancing frames before it paints.
 */
namespace ETestPlatform.SubSystem.CBT.Presentation.Common {
    using System;
    using System.Drawing;
    using System.Windows.Forms;

    public class AnimationButton : Button {
        public Image AnimationImage {
            get {
                return this.Image;
            }
            set {
                // Only a different image triggers the switch, so assigning the same image again
                // does not register a second animation.
                if (this.Image != value) {
                    // Stops animating the old image and starts the new one before the assignment.
                    this.OnImageChanging(this.Image, value);
                    this.Image = value;
                }
            }
        }
    
        protected void OnImageChanging(Image oldImage, Image newImage) {
            if (oldImage != null) {
                ImageAnimator.StopAnimate(oldImage, OnFrameChanged);
            }
            if (newImage != null) {
                if (ImageAnimator.CanAnimate(newImage)) {
                    ImageAnimator.Animate(newImage, OnFrameChanged);
                }
            }
        }
    
        protected void OnFrameChanged(object o, EventArgs e) {
            this.Invalidate();
        }
    
        protected override void Dispose(bool disposing) {
            if (disposing) {
                this.OnImageChanging(this.Image, null);
            }
            base.Dispose(disposing);
        }
    
        protected override void OnPaint(PaintEventArgs e) {
            // Moves each registered animated image to its current frame so that the base paint
            // draws the right one.
            ImageAnimator.UpdateFrames();
            base.OnPaint(e);
        }
    }
}
