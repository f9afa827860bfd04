// Stand-in for an HP MFP device (its OXPd web services); the device itself is not rebuilt here.
using System;
using System.Collections.Generic;
using OXPd.Common;
using OXPd.Faults;
using OXPd.Service.Scan;

namespace MfpDevice
{
    /// <summary>
    /// The stand-in's scanner: what it can do (its profiles, whose first values are its
    /// defaults), checking scan tickets against that, and running one scan job at a time.
    /// </summary>
    public class ScanService : IScanService
    {
        private static readonly FileType[] SingleImageFileTypes = { FileType.Jpeg, FileType.Tiff };

        private readonly DeviceSettings settings;
        private readonly JobLog jobLog;
        private readonly Dictionary<string, ScanJob> jobs = new Dictionary<string, ScanJob>();
        private ScanJob runningJob;

        public ScanService(DeviceSettings settings, JobLog jobLog)
        {
            this.settings = settings;
            this.jobLog = jobLog;
        }

        public TransmissionModeProfile GetTransmissionModeProfile()
        {
            TransmissionModeProfile profile = new TransmissionModeProfile();
            profile.destinationTypesByTransmissionModes = new DestinationTypesByTransmissionMode[]
            {
                NewDestinationTypes(TransmissionMode.Job, DestinationType.Http, DestinationType.Https, DestinationType.Ftp, DestinationType.NetworkFolder),
                NewDestinationTypes(TransmissionMode.Image, DestinationType.Http, DestinationType.Https),
            };
            return profile;
        }

        /// <summary>
        /// In Image mode each image is sent on its own, so only single-image file types are offered.
        /// </summary>
        public BasicOptionsProfile GetBasicOptionsProfile(TransmissionMode transmissionMode)
        {
            bool image = transmissionMode == TransmissionMode.Image;
            BasicOptionsProfile profile = new BasicOptionsProfile();
            profile.fileTypesByColorModes = new FileTypesByColorMode[]
            {
                NewFileTypes(ColorMode.Color, image ? SingleImageFileTypes : new FileType[] { FileType.Pdf, FileType.Jpeg, FileType.Xps }),
                NewFileTypes(ColorMode.Gray, image ? SingleImageFileTypes : new FileType[] { FileType.Pdf, FileType.Jpeg, FileType.Tiff, FileType.Mtiff }),
                NewFileTypes(ColorMode.Black, image ? new FileType[] { FileType.Tiff } : new FileType[] { FileType.Pdf, FileType.Tiff, FileType.Mtiff }),
            };
            profile.resolutions = new Resolution[] { Resolution.Res300x300, Resolution.Res150x150, Resolution.Res200x200, Resolution.Res600x600 };
            profile.plexModes = new PlexMode[] { PlexMode.Simplex, PlexMode.Duplex };
            profile.duplexFormats = new DuplexFormat[] { DuplexFormat.Book, DuplexFormat.Flip };
            profile.mediaSources = new MediaSource[] { MediaSource.Adf, MediaSource.Flatbed };
            profile.mediaSizes = new MediaSize[] { MediaSize.A4, MediaSize.A5, MediaSize.A3 };
            profile.mediaOrientations = new MediaOrientation[] { MediaOrientation.Portrait, MediaOrientation.Landscape };
            profile.customMinWidth = 2.0f;
            profile.customMaxWidth = 11.7f;
            profile.customMinLength = 2.0f;
            profile.customMaxLength = 17.0f;
            return profile;
        }

        public BasicOptions GetDefaultBasicOptions(TransmissionMode transmissionMode)
        {
            BasicOptionsProfile profile = GetBasicOptionsProfile(transmissionMode);
            BasicOptions options = new BasicOptions();
            options.colorMode = profile.fileTypesByColorModes[0].colorMode;
            options.fileType = profile.fileTypesByColorModes[0].fileTypes[0];
            options.resolution = profile.resolutions[0];
            options.plexMode = profile.plexModes[0];
            options.duplexFormat = profile.duplexFormats[0];
            options.mediaSource = profile.mediaSources[0];
            options.mediaSize = profile.mediaSizes[0];
            options.mediaOrientation = profile.mediaOrientations[0];
            return options;
        }

        public FileOptionsProfile GetFileOptionsProfile(FileType fileType, ColorMode colorMode)
        {
            if (!Offers(GetBasicOptionsProfile(TransmissionMode.Job), colorMode, fileType))
            {
                throw DeviceFault.Create(FaultSubCode.InvalidParameter, "The scanner does not make " + fileType + " files in " + colorMode + ".");
            }
            FileOptionsProfile profile = new FileOptionsProfile();
            profile.isPdfEncryptionPasswordSupported = fileType == FileType.Pdf;
            profile.ocrLanguages = new OcrLanguage[] { OcrLanguage.NotApplicable };
            profile.pdfCompressionModes = fileType == FileType.Pdf ? new PdfCompressionMode[] { PdfCompressionMode.Normal, PdfCompressionMode.High } : new PdfCompressionMode[] { PdfCompressionMode.NotApplicable };
            profile.tiffCompressionModes = fileType == FileType.Tiff || fileType == FileType.Mtiff ? new TiffCompressionMode[] { TiffCompressionMode.G4, TiffCompressionMode.LZW } : new TiffCompressionMode[] { TiffCompressionMode.NotApplicable };
            profile.xpsCompressionModes = fileType == FileType.Xps ? new XpsCompressionMode[] { XpsCompressionMode.Normal, XpsCompressionMode.High } : new XpsCompressionMode[] { XpsCompressionMode.NotApplicable };
            return profile;
        }

        public FileOptions GetDefaultFileOptions(FileType fileType, ColorMode colorMode)
        {
            FileOptionsProfile profile = GetFileOptionsProfile(fileType, colorMode);
            FileOptions options = new FileOptions();
            options.ocrLanguage = profile.ocrLanguages[0];
            options.pdfCompressionMode = profile.pdfCompressionModes[0];
            options.tiffCompressionMode = profile.tiffCompressionModes[0];
            options.xpsCompressionMode = profile.xpsCompressionModes[0];
            return options;
        }

        /// <summary>
        /// Checks the ticket against the profiles: the destination's kind against the transmission
        /// mode, the color mode, the file type for that color mode, and the resolution.
        /// </summary>
        public ScanTicketValidation ValidateScanTicket(ScanTicket scanTicket)
        {
            if (scanTicket == null || scanTicket.basicOptions == null || scanTicket.destination == null || string.IsNullOrEmpty(scanTicket.destination.uri))
            {
                throw DeviceFault.Create(FaultSubCode.RequiredElementMissing, "A scan ticket needs basic options and a destination uri.");
            }
            BasicOptions options = scanTicket.basicOptions;
            BasicOptionsProfile profile = GetBasicOptionsProfile(scanTicket.transmissionMode);
            ScanTicketValidation validation = new ScanTicketValidation();
            DestinationTypesByTransmissionMode destinations = Array.Find(GetTransmissionModeProfile().destinationTypesByTransmissionModes,
                entry => entry.transmissionMode == scanTicket.transmissionMode);
            DestinationType? destination = DestinationOf(scanTicket.destination.uri);
            if (destination == null || Array.IndexOf(destinations.destinationTypes, destination.Value) < 0)
            {
                validation.transmissionModeValidity = ValidationCode.ConflictsWithUri;
            }
            if (Array.Find(profile.fileTypesByColorModes, entry => entry.colorMode == options.colorMode) == null)
            {
                validation.colorModeValidity = ValidationCode.UnsupportedValue;
            }
            else if (!Offers(profile, options.colorMode, options.fileType))
            {
                validation.fileTypeValidity = Offers(GetBasicOptionsProfile(TransmissionMode.Job), options.colorMode, options.fileType)
                    ? ValidationCode.ConflictsWithTransmissionMode : ValidationCode.ConflictsWithColorMode;
            }
            if (Array.IndexOf(profile.resolutions, options.resolution) < 0)
            {
                validation.resolutionValidity = ValidationCode.UnsupportedValue;
            }
            validation.isScanTicketValid = validation.transmissionModeValidity == ValidationCode.Valid &&
                validation.colorModeValidity == ValidationCode.Valid &&
                validation.fileTypeValidity == ValidationCode.Valid &&
                validation.resolutionValidity == ValidationCode.Valid;
            return validation;
        }

        /// <summary>
        /// Starts a job for a valid ticket while no other job is scanning.
        /// </summary>
        public string StartScanJob(string uiContextId, string serverContextId, ScanTicket scanTicket)
        {
            ScanTicketValidation validation = ValidateScanTicket(scanTicket);
            if (!validation.isScanTicketValid)
            {
                throw DeviceFault.Create(FaultSubCode.InvalidParameter, "The scan ticket is not valid: " + validation);
            }
            lock (jobs)
            {
                if (runningJob != null && !runningJob.IsDone)
                {
                    throw DeviceFault.Create(FaultSubCode.Concurrency, "The scanner is busy with job " + runningJob.Id + ".");
                }
                runningJob = new ScanJob(scanTicket, settings.PagesInAdf, settings.MillisecondsPerImage, jobLog);
                jobs.Add(runningJob.Id, runningJob);
                return runningJob.Id;
            }
        }

        public ScanJobStatus GetScanJobStatus(string scanJobId)
        {
            return Find(scanJobId).Status;
        }

        public void CancelScanJob(string uiContextId, string scanJobId)
        {
            Find(scanJobId).Cancel();
        }

        public ScannerStatus GetScannerStatus()
        {
            ScannerStatus status = new ScannerStatus();
            lock (jobs)
            {
                status.isBusy = runningJob != null && !runningJob.IsDone;
            }
            status.isOnline = true;
            // Paper in the feeder is judged from the PagesInAdf setting alone, not sensed, so it
            // stays True after jobs have scanned those pages; a real device reports what its
            // feeder holds.
            status.isPaperInAdf = settings.PagesInAdf > 0 ? ThreeStateBoolean.True : ThreeStateBoolean.False;
            status.isPaperInFlatbed = ThreeStateBoolean.Unknown;
            status.isAdfOutputBinFull = ThreeStateBoolean.False;
            return status;
        }

        private ScanJob Find(string scanJobId)
        {
            lock (jobs)
            {
                ScanJob job;
                if (scanJobId == null || !jobs.TryGetValue(scanJobId, out job))
                {
                    throw DeviceFault.Create(FaultSubCode.InvalidParameter, "No scan job " + scanJobId + " was started.");
                }
                return job;
            }
        }

        private static bool Offers(BasicOptionsProfile profile, ColorMode colorMode, FileType fileType)
        {
            FileTypesByColorMode entry = Array.Find(profile.fileTypesByColorModes, candidate => candidate.colorMode == colorMode);
            return entry != null && Array.IndexOf(entry.fileTypes, fileType) >= 0;
        }

        private static DestinationType? DestinationOf(string uri)
        {
            Uri parsed;
            if (!Uri.TryCreate(uri, UriKind.Absolute, out parsed))
            {
                return null;
            }
            if (parsed.Scheme == Uri.UriSchemeHttp) return DestinationType.Http;
            if (parsed.Scheme == Uri.UriSchemeHttps) return DestinationType.Https;
            if (parsed.Scheme == Uri.UriSchemeFtp) return DestinationType.Ftp;
            if (parsed.IsUnc) return DestinationType.NetworkFolder;
            return null;
        }

        private static DestinationTypesByTransmissionMode NewDestinationTypes(TransmissionMode mode, params DestinationType[] types)
        {
            DestinationTypesByTransmissionMode entry = new DestinationTypesByTransmissionMode();
            entry.transmissionMode = mode;
            entry.destinationTypes = types;
            return entry;
        }

        private static FileTypesByColorMode NewFileTypes(ColorMode colorMode, FileType[] fileTypes)
        {
            FileTypesByColorMode entry = new FileTypesByColorMode();
            entry.colorMode = colorMode;
            entry.fileTypes = fileTypes;
            return entry;
        }
    }
}
