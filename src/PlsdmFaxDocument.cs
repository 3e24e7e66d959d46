/*
 * Presents a received fax job as a document made of pages. The document ID, URL, log ID and
 * completion flag are read from the wrapped NewFaxType each time they are accessed. Pages are
 * built as PlsdmFaxPage objects for each page number from the job's first to its last page in
 * memory. Each page gets the job's file handle and the shared PlsdmXmlObjectManager, which it uses
 * later to fetch its data. The two protected array helpers work as a pair: grow the array first,
 * then fill its new last slot.
 */
using System;
using Com.HP.HPXML.Mapper;
using Com.HP.HPXML.PLSXML;

namespace Com.HP.HPXML.Mapper
{

    public class PlsdmFaxDocument : FaxDocument
    {
        private NewFaxType _faxJob;
        private PlsdmXmlObjectManager _xmlObjectManager;

        public PlsdmFaxDocument(NewFaxType faxJob, PlsdmXmlObjectManager xmlObjectManager)
        {
            _faxJob = faxJob;
            _xmlObjectManager = xmlObjectManager;
        }

        #region Fax Document Generic Functions

        public string DocumentID
        {
            get
            {
                return _faxJob.FileHandle;
            }
        }

        /// <summary>
        /// The URL is the receive-fax path followed by the file handle. For example, handle "A1"
        /// gives "/RFA/RCV_FAX/A1", and the page data paths in PlsdmFaxPage extend this path with
        /// "/" and the page number.
        /// </summary>
        public string DocumentUrl
        {
            get
            {
                return "/RFA/RCV_FAX/" + _faxJob.FileHandle;
            }
        }

        public int FaxLogID
        {
            get
            {
                return _faxJob.id;
            }
        }

        public FaxPage[] FaxPages
        {
            get
            {
                int firstPage = _faxJob.FirstPageInMemory;
                int lastPage = _faxJob.LastPageInMemory;
                PlsdmFaxPage[] faxPages = null;
                // The helpers take a ref Array parameter, which C# accepts only on a variable
                // declared exactly as Array. The pages are therefore collected through this
                // untyped alias, which starts at null.
                Array tempArray = faxPages;
                // If the first page is 2 and the last is 4, the loop runs three times and leaves
                // pages 2, 3 and 4 in order. If the last page is below the first, no array is
                // created and null is returned rather than an empty array.
                for (; firstPage <= lastPage; firstPage++)
                {
                    GrowArrayByOne(ref tempArray, typeof(PlsdmFaxPage));
                    AddEntryToEndOfArray(ref tempArray, new PlsdmFaxPage(firstPage, _faxJob.FileHandle, _xmlObjectManager));

                }

                if (tempArray != null)
                {
                    // The cast succeeds because GrowArrayByOne created the array with PlsdmFaxPage
                    // as its element type.
                    return (PlsdmFaxPage[])tempArray;
                }
                return null;
            }
        }

        public FaxPage GetFaxPage(string pageID)
        {
            try
            {
                // A non-numeric or null pageID makes parsing throw inside the try, so the catch
                // logs the message and the method returns null. With pages 2 to 4 in memory, "3"
                // yields page 3, while "7" returns null without any exception.
                int pageNumber = Int32.Parse(pageID);
                int firstPage = _faxJob.FirstPageInMemory;
                int lastPage = _faxJob.LastPageInMemory;

                if ((pageNumber >= firstPage) &&
                    (pageNumber <= lastPage))
                {
                    return new PlsdmFaxPage(pageNumber, _faxJob.FileHandle, _xmlObjectManager);
                }

            }
            catch (Exception e)
            {
                Console.WriteLine("Either page is not within range or pageID is not a number: {0}", e.Message);
            }

            return null;
        }

        public bool IsFaxDocumentComplete
        {
            get
            {
                return _faxJob.FaxComplete;
            }
        }

        #endregion

        #region PlsdmXmlObject only needed functions

        /// <summary>
        /// Replaces the referenced array with one that is a slot longer. Existing entries keep
        /// their positions at the front and the new last slot stays empty. A null array becomes a
        /// one-slot array of the given element type.
        /// </summary>
        protected void GrowArrayByOne(ref Array arrayToGrow, Type arrayType)
        {
            Array tempArray = null;

            if (arrayToGrow == null)
            {
                // array is empty currently so create new arrray with one entry
                arrayToGrow = Array.CreateInstance(arrayType, 1);
            }
            else
            {
                // copy current values to temparray
                tempArray = (Array)arrayToGrow.Clone();

                // create new arrayToGrow array
                arrayToGrow = Array.CreateInstance(arrayType, arrayToGrow.Length + 1);

                // copy temp array entries back into new arrayToGrow array
                Array.Copy(tempArray, arrayToGrow, tempArray.Length);
            }

        }

        protected void AddEntryToEndOfArray(ref Array arrayToAdd, object itemToAdd)
        {
            // Writes into the final slot, so it must be called right after GrowArrayByOne.
            // Otherwise it overwrites the current last entry.
            arrayToAdd.SetValue(itemToAdd, (arrayToAdd.Length - 1));
        }
        #endregion
    }
}
