/*
 * Holds one license read from signed XML: a serial, a creation date, name/value properties and
 * typed limit objects. FromXmlString or LoadFromLicenseFile keeps the parsed document, so Validate
 * can check its XML signature with the RSA key in PublicKey and then ask each limit to validate
 * against the type and instance given to SetLicensedType. Activate, IsGenuine and the subscription
 * checks build a LicenseSpotServer from ApiUrl and Proxy and unwrap each reply through
 * ParseServerResponse. ParseServerResponse sets InvalidReason and throws ExtendedLicenseException
 * on a bad or failed reply. The hardware id sent to the server comes from the registry in a web
 * context and from MachineProfile otherwise, and the constructor settles which one applies.
 */
using TeltaTia.JalteTo.LicenseManager.Protector;
using Microsoft.Win32;
using System;
using System.Collections.Generic;
using System.IO;
using System.Management;
using System.Security.Cryptography;
using System.Security.Cryptography.Xml;
using System.Web;
using System.Xml;

namespace TeltaTia.JalteTo.LicenseManager.Protector
{
    public class ExtendedLicense
    {
        /// <summary>
        /// Starts as the empty string, not null, so IsEmpty stays true and Validate fails early
        /// until a loaded license supplies a serial element.
        /// </summary>
        private string serialNumber = string.Empty;
        private List<Property> properties = null;
        private List<Limit> limits = null;

        private string publicKey = null;
        /// <summary>
        /// Set by FromXmlString and read by Validate, so the signature is checked over the whole
        /// document as it was loaded; it is null until something is loaded.
        /// </summary>
        private XmlDocument licenseDocument = null;
        private Type licensedType = null;
        /// <summary>
        /// Written by failures in Validate, VerifySignature and ParseServerResponse and never
        /// cleared on success, so it can still hold the reason from an earlier failed call.
        /// </summary>
        private string invalidReason = string.Empty;
        private object instanceObject = null;
        private System.Net.IWebProxy proxy = null;
        private string apiUrl = null;
        private DateTime createdDate;
        private LicenseFile licenseFile = null;
        /// <summary>
        /// Both flags are decided once, in the constructor; later changes to HttpContext or the
        /// registry are not picked up.
        /// </summary>
        private bool isWebApplication = false;
        private bool hasRegistryHardwareId = false;
        private string registryHardwareId = null;
        public LicenseFile LicenseFile
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.licenseFile; }
        }

        public DateTime CreatedDate
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.createdDate; }
        }

        public string ApiUrl
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.apiUrl; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.apiUrl = value; }
        }

        public System.Net.IWebProxy Proxy
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.proxy; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.proxy = value; }
        }

        public object InstanceObject
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.instanceObject; }
        }

        public string InvalidReason
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.invalidReason; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.invalidReason = value; }
        }

        public Type LicensedType
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.licensedType; }
        }

        public string PublicKey
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.publicKey; }
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            set { this.publicKey = value; }
        }

        public List<Limit> Limits
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.limits; }
        }

        public List<Property> Properties
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.properties; }
        }

        public string SerialNumber
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.serialNumber; }
        }

        public bool IsActivated
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // The activation limit is looked up by name, ignoring case; a license without one
                // reports false rather than throwing.
                LimitActivation limit = this.FindLimit(EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(0)) as LimitActivation;

                if (limit == null) 
                { 
                    return false; 
                }

                return limit.IsActivated;
            }
        }

        public bool IsSubscriptionActive
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get
            {
                // Each read calls the server with the current serial. The unwrapped reply is
                // parsed again, and the text of its whole root must be "true" or "false" in any
                // case for bool.Parse, otherwise FormatException is thrown. Server errors reach
                // the caller as ExtendedLicenseException.
                LicenseSpotServer licenseSpot2 = new LicenseSpotServer(this.ApiUrl, this.Proxy);
                string productStatus2 = licenseSpot2.IsSubscriptionActive(this.SerialNumber);
                productStatus2 = this.ParseServerResponse(productStatus2);

                XmlDocument xmlDocument2 = new XmlDocument();
                xmlDocument2.LoadXml(productStatus2);

                return bool.Parse(xmlDocument2.DocumentElement.InnerText);
            }
        }

        public bool IsSubscription
        {
            // This property and the three after it only report whether a limit with the given name
            // was loaded, not whether that limit passes.
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.FindLimit(EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(24)) != null; }
        }

        public bool IsActivation
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.FindLimit(EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(52)) != null; }
        }

        public bool IsTrial
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.FindLimit(EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(76)) != null; }
        }

        public bool IsBeta
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return this.FindLimit(EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(90)) != null; }
        }

        public bool IsEmpty
        {
            [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
            get { return string.IsNullOrEmpty(this.SerialNumber); }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal bool IsWebApplication()
        {
            return this.isWebApplication;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal bool HasRegistryHardwareId()
        {
            return this.hasRegistryHardwareId;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal bool IsWebContext()
        {
            // Both conditions must hold: the instance was created while a request was current, and
            // a request is current now; an instance created outside a request never counts as web.
            if (!this.IsWebApplication())
            {
                return false;
            }

            return HttpContext.Current != null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadRegistryHardwareId()
        {
            this.hasRegistryHardwareId = false;
            try
            {
                // The registry is read only in a web context, and desktop runs fall back to
                // MachineProfile in GetHardwareId. The second key is tried only when the first is
                // absent. If the key that opened lacks the value, GetValue returns null and
                // ToString throws, and the catch rethrows that out of the constructor.
                if (this.IsWebContext())
                {
                    RegistryKey localKey = Registry.LocalMachine.OpenSubKey(
                        EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(102));

                    if (localKey == null)
                    {
                        localKey = Registry.LocalMachine.OpenSubKey(
                            EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(222));
                    }

                    if (localKey != null)
                    {
                        this.registryHardwareId = localKey.GetValue(
                            EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(342)).ToString();
                        this.hasRegistryHardwareId = true;
                    }
                }
            }
            catch (Exception ex)
            {
                throw ex;
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void DetectWebApplication()
        {
            // Any exception raised while touching HttpContext.Current is swallowed, and the flag
            // stays false.
            this.isWebApplication = false;
            try
            {
                try
                {
                    if (HttpContext.Current != null) { this.isWebApplication = true; return; }
                }
                catch { }
            }
            catch
            { }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public ExtendedLicense()
        {
            xfLKfM1swr8SymYmMI.dDCUj9Fp1EjNO8ui2y.XtbAg4Mz87lvv();
            // The lists are created here so that Validate, GetProperty and FindLimit can iterate
            // before any license is loaded.
            this.properties = new List<Property>();
            this.limits = new List<Limit>();
            this.proxy = null;
            // This must run before LoadRegistryHardwareId, which reads isWebApplication through
            // IsWebContext.
            this.DetectWebApplication();
            this.LoadRegistryHardwareId();
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private string ParseServerResponse(string content)
        {
            string innerXml = string.Empty;

            XmlDocument responseDoc = new XmlDocument();
            // The reply is parsed without resolving external resources.
            responseDoc.XmlResolver = null;
            try
            {
                responseDoc.LoadXml(content);
            }
            catch (Exception)
            {
                // A malformed reply sets a fixed reason before the throw, so a caller can read
                // InvalidReason after catching.
                InvalidReason = EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(362);
                throw new ExtendedLicenseException(InvalidReason);
            }

            // The root's status attribute decides the outcome. On the success value the payload is
            // the root's inner XML, so a root holding one child element returns that child's
            // markup as a string. A missing attribute makes the indexer return null, and .Value
            // then throws NullReferenceException.
            if (responseDoc.DocumentElement.Attributes[EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(450)].Value == EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(462))
            {
                innerXml = responseDoc.DocumentElement.InnerXml;
            }
            else
            {
                // On failure, an attribute of the first child becomes InvalidReason and the
                // message of the thrown exception. The reply must have at least one child with
                // that attribute, or this line throws NullReferenceException or
                // ArgumentOutOfRangeException instead.
                string status = responseDoc.DocumentElement.ChildNodes[0].Attributes[EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(470)].Value;
                this.InvalidReason = status;
                innerXml = responseDoc.DocumentElement.ChildNodes[0].Attributes[EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(480)].Value;

                throw new ExtendedLicenseException(InvalidReason);
            }

            return innerXml;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal string GetHardwareId()
        {
            string result = string.Empty;

            // Precedence is the registry value (web only), then MachineProfile (non-web only). A
            // web context without a registry value gives an empty string, and that empty id is
            // what the server receives.
            if (this.HasRegistryHardwareId())
            {
                result = this.registryHardwareId;
            }
            else if (!this.IsWebContext())
            {
                result = MachineProfile.GetHardwareId();
            }

            return result;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string Activate()
        {
            // This uses the serial from the loaded license, which is the empty string if nothing
            // was loaded.
            return this.Activate(this.SerialNumber);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string Activate(string serialNumber)
        {
            LicenseSpotServer licenseSpot = new LicenseSpotServer(this.ApiUrl, this.Proxy);
            string hardwareId = this.GetHardwareId();
            // The unwrapped payload of the reply is returned as is; a failed activation surfaces
            // as ExtendedLicenseException, not as a return value.
            string productStatus = licenseSpot.Activate(serialNumber, hardwareId);
            productStatus = this.ParseServerResponse(productStatus);

            return productStatus;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool Validate()
        {
            // With no serial, no signature check runs; this also covers an instance with no
            // document loaded, since serialNumber then stays empty.
            if (this.IsEmpty)
            {
                this.InvalidReason = EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(492);
                return false;
            }

            // The signature must pass before any limit is consulted. Limits are then checked in
            // document order, and the first one that fails stops the loop: if a trial limit passes
            // and an activation limit fails, the result is false and later limits are never
            // called. With no limits, the result is the signature result alone.
            bool isValid = this.VerifySignature(this.licenseDocument);
            if (isValid)
            {
                foreach (Limit limit in this.Limits)
                {
                    // Each limit gets the type and instance from SetLicensedType; both are null if
                    // that was never called.
                    isValid = limit.Validate(this.LicensedType, this.InstanceObject);
                    if (!isValid)
                    {
                        break;
                    }
                }
            }

            return isValid;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void SetLicensedType(Type activatedType, object extendedInstance)
        {
            // GetLicense calls this before loading any XML, so the limits created later already
            // see the licensed type.
            this.licensedType = activatedType;
            this.instanceObject = extendedInstance;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool VerifySignature(XmlDocument xmlDoc)
        {
            return this.VerifySignature(xmlDoc, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool VerifySignature(XmlDocument xmlDoc, string publicKey)
        {
            bool isValid = false;
            RSA rsaKey = RSA.Create();

            // If the public key is null, we are going to get it from the embedded assembly
            if (string.IsNullOrEmpty(publicKey))
            {
                // An empty key argument falls back to the PublicKey property, which GetLicense
                // fills from an embedded resource. If both are empty, a reason is set and false is
                // returned.
                publicKey = this.PublicKey;
            }

            if (!string.IsNullOrEmpty(publicKey))
            {
                // This expects RSA key XML. A malformed key throws here, outside the try, and the
                // exception leaves VerifySignature.
                rsaKey.FromXmlString(publicKey);
                try
                {
                    // Exceptions from the check are swallowed, which leaves isValid false and
                    // invalidReason unchanged.
                    if (this.CheckXmlSignature(rsaKey, xmlDoc))
                    {
                        isValid = true;
                    }
                    else
                    {
                        this.invalidReason = EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(536);
                    }
                }
                catch
                { }
            }
            else
            {
                this.invalidReason = EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(588);
            }

            return isValid;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool CheckXmlSignature(RSA key, XmlDocument xmlDoc)
        {
            SignedXml signedXml = new SignedXml(xmlDoc);
            try
            {
                // The first element with this tag name anywhere in the document is used. If there
                // is none, the indexer yields null, LoadXml throws, and the method returns false.
                XmlNode nodeList = xmlDoc.GetElementsByTagName(EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(642))[0];
                signedXml.LoadXml((XmlElement)nodeList);
            }
            catch (Exception)
            {
                return false;
            }

            // The signature and its references are checked against the supplied key only.
            return signedXml.CheckSignature(key);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public void FromXmlString(string xml)
        {
            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.XmlResolver = null;
            xmlDocument.LoadXml(xml);

            // The document is stored before the fields are parsed, so it is kept even when
            // LoadFromXmlNode fails; that false result is ignored here.
            this.licenseDocument = xmlDocument;

            this.LoadFromXmlNode(xmlDocument.DocumentElement);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        internal void LoadFromLicenseFile(LicenseFile licenseFile)
        {
            this.licenseFile = licenseFile;
            // The file's document is serialised to a string and parsed into a new XmlDocument,
            // which then becomes licenseDocument.
            this.FromXmlString(licenseFile.GetXmlDocument().OuterXml);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public string GetProperty(string name)
        {
            // The match ignores case because both sides are lowered. When a name repeats, the
            // first property in document order wins. A null name throws NullReferenceException.
            foreach (Property property in this.properties)
            {
                if (property.Name.ToLower() == name.ToLower())
                {
                    return property.Value;
                }
            }

            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public LimitTrial GetTrialLimit()
        {
            // Returns null when no limit has that name, and also when the limit found is of
            // another type.
            return this.FindLimit(EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(664)) as LimitTrial;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private Limit FindLimit(string name)
        {
            // The same matching rules as GetProperty apply: case-insensitive, first match wins.
            foreach (Limit limit in this.limits)
            {
                if (limit.Name.ToLower() == name.ToLower())
                {
                    return limit;
                }
            }

            return null;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private bool LoadFromXmlNode(XmlNode licdNode)
        {
            try
            {
                // The serial and the creation date are both optional, and a missing element keeps
                // the previous value. DateTime.Parse uses the current culture; an unparseable date
                // returns false before properties and limits are loaded.
                if (licdNode[EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(678)] != null)
                {
                    this.serialNumber = licdNode[EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(706)].InnerText;
                }

                if (licdNode[EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(734)] != null)
                {
                    this.createdDate = DateTime.Parse(licdNode[EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(760)].InnerText);
                }
            }
            catch
            { 
                return false; 
            }

            // Properties come from the root's direct children and limits from one named child. If
            // that child is missing, limitsNode is null and LoadLimits throws
            // NullReferenceException.
            this.LoadProperties(licdNode);
            this.LoadLimits(licdNode[EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(786)]);

            return true;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadLimits(XmlNode limitsNode)
        {
            // Cleared first so that a reload replaces the limits rather than appending to them.
            this.limits.Clear();

            foreach (XmlNode limitNode in limitsNode.ChildNodes)
            {
                // Each child's type attribute picks the Limit subclass, and values that match none
                // are skipped. Each limit gets this license and a fixed name, which FindLimit
                // later matches. A child without the attribute makes .Value throw.
                if (limitNode.Attributes[EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(802)].Value == EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(814))
                {
                    LimitTrial trialLimit = new LimitTrial(this, EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(828));
                    trialLimit.LoadFromXml(limitNode);
                    this.limits.Add(trialLimit);
                }
                else if (limitNode.Attributes[EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(842)].Value == EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(854))
                {
                    LimitBeta betaLimit = new LimitBeta(this, EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(866));
                    betaLimit.LoadFromXml(limitNode);
                    this.limits.Add(betaLimit);
                }
                else if (limitNode.Attributes[EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(878)].Value == EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(890))
                {
                    LimitActivation activationLimit = new LimitActivation(this, EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(914));
                    activationLimit.LoadFromXml(limitNode);
                    this.limits.Add(activationLimit);
                }
                else if (limitNode.Attributes[EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(938)].Value == EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(950))
                {
                    LimitSubscription subscriptionLimit = new LimitSubscription(this, EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(978));
                    subscriptionLimit.LoadFromXml(limitNode);
                    this.limits.Add(subscriptionLimit);
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        private void LoadProperties(XmlNode featuresNode)
        {
            this.properties.Clear();

            // Root children with these two names are left out, compared exactly and
            // case-sensitively. Every other child, in document order, becomes a property made from
            // its name and inner text. Duplicates are kept, so GetProperty returns the first one.
            List<string> avoidNames = new List<string>(new string[] { 
                EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(1006), 
                EHSOmAL2ssvOJMsWrT.jFoTUeq88euC2VgA3I.rwBrckTTRE(1034) 
            });

            foreach (XmlNode featureNode in featuresNode.ChildNodes)
            {
                if (!avoidNames.Contains(featureNode.Name))
                {
                    Property property = new Property(featureNode.Name, featureNode.InnerText);
                    this.properties.Add(property);
                }
            }
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsSubscriptionActiveSerial(string serialNumber)
        {
            return this.IsSubscriptionActiveSerial(serialNumber, false, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsSubscriptionActiveSerial(string serialNumber, bool validate, string publicKey)
        {
            // With validate false, the server value is returned unchecked. With validate true, a
            // failed signature returns false without reading the value. For example, validate
            // true, a passing signature and first-child text "true" give true.
            bool validationOK = false;
            LicenseSpotServer licenseSpot = new LicenseSpotServer(this.ApiUrl, this.Proxy);
            string productStatus = licenseSpot.IsSubscriptionActive(serialNumber);
            productStatus = this.ParseServerResponse(productStatus);

            XmlDocument xmlDocument = new XmlDocument();
            // The unwrapped payload must be XML with a single root. The text of the root's first
            // child goes through bool.Parse, which throws FormatException for anything other than
            // true or false.
            xmlDocument.LoadXml(productStatus);

            if (validate)
            {
                // A null publicKey here falls back to the PublicKey property inside
                // VerifySignature.
                validationOK = this.VerifySignature(xmlDocument, publicKey);
            }

            if (!validate || validationOK)
            {
                validationOK = bool.Parse(xmlDocument.DocumentElement.ChildNodes[0].InnerText);
            }

            return validationOK;
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsGenuine()
        {
            return this.IsGenuine(false, null);
        }

        [System.Runtime.CompilerServices.MethodImpl(System.Runtime.CompilerServices.MethodImplOptions.NoInlining)]
        public bool IsGenuine(bool validate, string publicKey)
        {
            bool validationOK = false;
            LicenseSpotServer licenseSpot = new LicenseSpotServer(this.ApiUrl, this.Proxy);
            string hardwareId = this.GetHardwareId();
            // Sends the loaded serial and this machine's hardware id; the reply is handled exactly
            // as in IsSubscriptionActiveSerial.
            string productStatus = licenseSpot.IsGenuine(this.serialNumber, hardwareId);
            productStatus = this.ParseServerResponse(productStatus);

            XmlDocument xmlDocument = new XmlDocument();
            xmlDocument.LoadXml(productStatus);

            if (validate)
            {
                validationOK = this.VerifySignature(xmlDocument, publicKey);
            }

            if (!validate || validationOK)
            {
                validationOK = bool.Parse(xmlDocument.DocumentElement.ChildNodes[0].InnerText);
            }

            return validationOK;
        }
    }
}
