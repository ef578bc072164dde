/*
 * Holds the text and click callbacks for a dialog with two buttons and a cancel action; every
 * member starts null, so callers set only what they need.
 */
using System;

namespace VelreTix.DomainModel {
    public class CustomDialogOptions {
        public String Source { get; set; } = null;
        public String Title { get; set; } = null;
        public String Text { get; set; } = null;
        public String PrimaryButtonText { get; set; } = null;
        public Action PrimaryButtonClicked { get; set; } = null;
        public String SecondaryButtonText { get; set; } = null;
        public Action SecondaryButtonClicked { get; set; } = null;
        public Action CancelClicked { get; set; } = null;
    }
}
