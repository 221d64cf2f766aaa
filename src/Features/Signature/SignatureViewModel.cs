/*
 * Renders the drawn signature as a PNG stream, pops the signature page, and then hands the stream
 * to any subscriber of FinishedSignatureEventTapped. If any step fails, the exception is written
 * to the console and the event is not raised.
 */
using System;
using System.IO;
using SignaturePad.Forms;
using Xamarin.Forms;
using DraraRel.Core;

namespace DraraRel.Features.Signature
{
    public class SignatureViewModel : CoreViewModel
    {

        public event FinishedSignatureEventHandler FinishedSignatureEventTapped;
        public delegate void FinishedSignatureEventHandler(Stream image);

        /// <summary>
        /// Because this is async void, callers cannot await it or catch its errors, so the try
        /// block handles them here.
        /// </summary>
        internal async void FinishedSignature(SignaturePadView signatureView)
        {
            try
            {
                // The image is black strokes on a white background, and it is captured before the
                // page is popped.
                var rotatedImageStream = await signatureView.GetImageStreamAsync(SignatureImageFormat.Png, Color.Black, Color.White, true, true);
                
                await PopCurrentPage();

                // The event is raised after navigation back. With no subscribers, the image is
                // discarded.
                FinishedSignatureEventTapped?.Invoke(rotatedImageStream);
            }
            catch (Exception ex)
            {
                Console.WriteLine("#ERROR# - FinishedSignature " + ex);
            }
        }
    }
}
