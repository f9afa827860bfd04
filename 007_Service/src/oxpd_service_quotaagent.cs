namespace OXPd.Service.QuotaAgent {


[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18")]
public class CreditsDisplayCriteria {
    
    private string formatStringField;
    
    private float scalingFactorField;
    
    private ushort precisionField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string formatString {
        get {
            return this.formatStringField;
        }
        set {
            this.formatStringField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public float scalingFactor {
        get {
            return this.scalingFactorField;
        }
        set {
            this.scalingFactorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public ushort precision {
        get {
            return this.precisionField;
        }
        set {
            this.precisionField = value;
        }
    }
    public override string ToString() {
                OXPd.Common.OXPdStringBuilder oxpd = new OXPd.Common.OXPdStringBuilder(this.formatString, "formatString");
                oxpd.Add(this.scalingFactor, "scalingFactor");
                oxpd.Add(this.precision, "precision");
                return oxpd.ToString();
            }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18")]
public class StartJobPostPromptResult {
    
    private PostPromptAction postPromptActionField;
    
    private OXPd.Common.DialogMessage messageField;
    
    private JobProcessingLimits jobProcessingLimitsField;
    
    private CreditsDisplayCriteria creditsDisplayCriteriaField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public PostPromptAction postPromptAction {
        get {
            return this.postPromptActionField;
        }
        set {
            this.postPromptActionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public OXPd.Common.DialogMessage message {
        get {
            return this.messageField;
        }
        set {
            this.messageField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public JobProcessingLimits jobProcessingLimits {
        get {
            return this.jobProcessingLimitsField;
        }
        set {
            this.jobProcessingLimitsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public CreditsDisplayCriteria creditsDisplayCriteria {
        get {
            return this.creditsDisplayCriteriaField;
        }
        set {
            this.creditsDisplayCriteriaField = value;
        }
    }
    public override string ToString() {
                OXPd.Common.OXPdStringBuilder oxpd = new OXPd.Common.OXPdStringBuilder(this.postPromptAction, "postPromptAction");
                oxpd.Add(this.message, "message");
                oxpd.Add(this.jobProcessingLimits, "jobProcessingLimits");
                oxpd.Add(this.creditsDisplayCriteria, "creditsDisplayCriteria");
                return oxpd.ToString();
            }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18")]
public class JobProcessingLimits {
    
    private long totalCreditsField;
    
    private long monoImpressionCreditsField;
    
    private long colorImpressionCreditsField;
    
    private ImpressionCosts impressionCostsField;
    
    private ImageCosts imageCostsField;
    
    private LimitReachedAction limitReachedActionField;
    
    private OXPd.Common.DialogMessage limitReachedMessageField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public long totalCredits {
        get {
            return this.totalCreditsField;
        }
        set {
            this.totalCreditsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public long monoImpressionCredits {
        get {
            return this.monoImpressionCreditsField;
        }
        set {
            this.monoImpressionCreditsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public long colorImpressionCredits {
        get {
            return this.colorImpressionCreditsField;
        }
        set {
            this.colorImpressionCreditsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public ImpressionCosts impressionCosts {
        get {
            return this.impressionCostsField;
        }
        set {
            this.impressionCostsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public ImageCosts imageCosts {
        get {
            return this.imageCostsField;
        }
        set {
            this.imageCostsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public LimitReachedAction limitReachedAction {
        get {
            return this.limitReachedActionField;
        }
        set {
            this.limitReachedActionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public OXPd.Common.DialogMessage limitReachedMessage {
        get {
            return this.limitReachedMessageField;
        }
        set {
            this.limitReachedMessageField = value;
        }
    }
    public override string ToString() {
                OXPd.Common.OXPdStringBuilder oxpd = new OXPd.Common.OXPdStringBuilder(this.totalCredits, "totalCredits");
                oxpd.Add(this.monoImpressionCredits, "monoImpressionCredits");
                oxpd.Add(this.colorImpressionCredits, "colorImpressionCredits");
                oxpd.Add(this.impressionCosts, "impressionCosts");
                oxpd.Add(this.imageCosts, "imageCosts");
                oxpd.Add(this.limitReachedAction, "limitReachedAction");
                oxpd.Add(this.limitReachedMessage, "limitReachedMessage");
                return oxpd.ToString();
            }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18")]
public class ImpressionCosts {
    
    private long defaultBlankSimplexImpressionCostField;
    
    private long defaultBlankDuplexImpressionCostField;
    
    private long defaultMonoSimplexImpressionCostField;
    
    private long defaultMonoDuplexImpressionCostField;
    
    private long defaultColorSimplexImpressionCostField;
    
    private long defaultColorDuplexImpressionCostField;
    
    private bool multiplyDefaultsByA4EquivalentFactorField;
    
    private ImpressionCostsByMediaSize[] impressionCostsByMediaSizesField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public long defaultBlankSimplexImpressionCost {
        get {
            return this.defaultBlankSimplexImpressionCostField;
        }
        set {
            this.defaultBlankSimplexImpressionCostField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public long defaultBlankDuplexImpressionCost {
        get {
            return this.defaultBlankDuplexImpressionCostField;
        }
        set {
            this.defaultBlankDuplexImpressionCostField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public long defaultMonoSimplexImpressionCost {
        get {
            return this.defaultMonoSimplexImpressionCostField;
        }
        set {
            this.defaultMonoSimplexImpressionCostField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public long defaultMonoDuplexImpressionCost {
        get {
            return this.defaultMonoDuplexImpressionCostField;
        }
        set {
            this.defaultMonoDuplexImpressionCostField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public long defaultColorSimplexImpressionCost {
        get {
            return this.defaultColorSimplexImpressionCostField;
        }
        set {
            this.defaultColorSimplexImpressionCostField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public long defaultColorDuplexImpressionCost {
        get {
            return this.defaultColorDuplexImpressionCostField;
        }
        set {
            this.defaultColorDuplexImpressionCostField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public bool multiplyDefaultsByA4EquivalentFactor {
        get {
            return this.multiplyDefaultsByA4EquivalentFactorField;
        }
        set {
            this.multiplyDefaultsByA4EquivalentFactorField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayAttribute(Order=7)]
    [System.Xml.Serialization.XmlArrayItemAttribute("ImpressionCostsByMediaSizes", IsNullable=false)]
    public ImpressionCostsByMediaSize[] impressionCostsByMediaSizes {
        get {
            return this.impressionCostsByMediaSizesField;
        }
        set {
            this.impressionCostsByMediaSizesField = value;
        }
    }
    public override string ToString() {
                OXPd.Common.OXPdStringBuilder oxpd = new OXPd.Common.OXPdStringBuilder(this.defaultBlankSimplexImpressionCost, "defaultBlankSimplexImpressionCost");
                oxpd.Add(this.defaultBlankDuplexImpressionCost, "defaultBlankDuplexImpressionCost");
                oxpd.Add(this.defaultMonoSimplexImpressionCost, "defaultMonoSimplexImpressionCost");
                oxpd.Add(this.defaultMonoDuplexImpressionCost, "defaultMonoDuplexImpressionCost");
                oxpd.Add(this.defaultColorSimplexImpressionCost, "defaultColorSimplexImpressionCost");
                oxpd.Add(this.defaultColorDuplexImpressionCost, "defaultColorDuplexImpressionCost");
                oxpd.Add(this.multiplyDefaultsByA4EquivalentFactor, "multiplyDefaultsByA4EquivalentFactor");
                oxpd.AddList<OXPd.Service.QuotaAgent.ImpressionCostsByMediaSize>(this.impressionCostsByMediaSizes, "impressionCostsByMediaSizes");
                return oxpd.ToString();
            }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18")]
public class ImpressionCostsByMediaSize {
    
    private OXPd.Domain.Media.MediaSizeId mediaSizeField;
    
    private long blankSimplexImpressionCostField;
    
    private long blankDuplexImpressionCostField;
    
    private long monoSimplexImpressionCostField;
    
    private long monoDuplexImpressionCostField;
    
    private long colorSimplexImpressionCostField;
    
    private long colorDuplexImpressionCostField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public OXPd.Domain.Media.MediaSizeId mediaSize {
        get {
            return this.mediaSizeField;
        }
        set {
            this.mediaSizeField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public long blankSimplexImpressionCost {
        get {
            return this.blankSimplexImpressionCostField;
        }
        set {
            this.blankSimplexImpressionCostField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public long blankDuplexImpressionCost {
        get {
            return this.blankDuplexImpressionCostField;
        }
        set {
            this.blankDuplexImpressionCostField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public long monoSimplexImpressionCost {
        get {
            return this.monoSimplexImpressionCostField;
        }
        set {
            this.monoSimplexImpressionCostField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public long monoDuplexImpressionCost {
        get {
            return this.monoDuplexImpressionCostField;
        }
        set {
            this.monoDuplexImpressionCostField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=5)]
    public long colorSimplexImpressionCost {
        get {
            return this.colorSimplexImpressionCostField;
        }
        set {
            this.colorSimplexImpressionCostField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public long colorDuplexImpressionCost {
        get {
            return this.colorDuplexImpressionCostField;
        }
        set {
            this.colorDuplexImpressionCostField = value;
        }
    }
    public override string ToString() {
                OXPd.Common.OXPdStringBuilder oxpd = new OXPd.Common.OXPdStringBuilder(this.mediaSize, "mediaSize");
                oxpd.Add(this.blankSimplexImpressionCost, "blankSimplexImpressionCost");
                oxpd.Add(this.blankDuplexImpressionCost, "blankDuplexImpressionCost");
                oxpd.Add(this.monoSimplexImpressionCost, "monoSimplexImpressionCost");
                oxpd.Add(this.monoDuplexImpressionCost, "monoDuplexImpressionCost");
                oxpd.Add(this.colorSimplexImpressionCost, "colorSimplexImpressionCost");
                oxpd.Add(this.colorDuplexImpressionCost, "colorDuplexImpressionCost");
                return oxpd.ToString();
            }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18")]
public class ImageCosts {
    
    private long defaultSimplexImageCostField;
    
    private long defaultDuplexImageCostField;
    
    private bool multiplyDefaultsByA4EquivalentFactorField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public long defaultSimplexImageCost {
        get {
            return this.defaultSimplexImageCostField;
        }
        set {
            this.defaultSimplexImageCostField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public long defaultDuplexImageCost {
        get {
            return this.defaultDuplexImageCostField;
        }
        set {
            this.defaultDuplexImageCostField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public bool multiplyDefaultsByA4EquivalentFactor {
        get {
            return this.multiplyDefaultsByA4EquivalentFactorField;
        }
        set {
            this.multiplyDefaultsByA4EquivalentFactorField = value;
        }
    }
    public override string ToString() {
                OXPd.Common.OXPdStringBuilder oxpd = new OXPd.Common.OXPdStringBuilder(this.defaultSimplexImageCost, "defaultSimplexImageCost");
                oxpd.Add(this.defaultDuplexImageCost, "defaultDuplexImageCost");
                oxpd.Add(this.multiplyDefaultsByA4EquivalentFactor, "multiplyDefaultsByA4EquivalentFactor");
                return oxpd.ToString();
            }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18")]
public class StartJobPrePromptResult {
    
    private PrePromptAction prePromptActionField;
    
    private OXPd.Common.DialogMessage messageField;
    
    private JobProcessingLimits jobProcessingLimitsField;
    
    private CreditsDisplayCriteria creditsDisplayCriteriaField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public PrePromptAction prePromptAction {
        get {
            return this.prePromptActionField;
        }
        set {
            this.prePromptActionField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public OXPd.Common.DialogMessage message {
        get {
            return this.messageField;
        }
        set {
            this.messageField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public JobProcessingLimits jobProcessingLimits {
        get {
            return this.jobProcessingLimitsField;
        }
        set {
            this.jobProcessingLimitsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public CreditsDisplayCriteria creditsDisplayCriteria {
        get {
            return this.creditsDisplayCriteriaField;
        }
        set {
            this.creditsDisplayCriteriaField = value;
        }
    }
    public override string ToString() {
                OXPd.Common.OXPdStringBuilder oxpd = new OXPd.Common.OXPdStringBuilder(this.prePromptAction, "prePromptAction");
                oxpd.Add(this.message, "message");
                oxpd.Add(this.jobProcessingLimits, "jobProcessingLimits");
                oxpd.Add(this.creditsDisplayCriteria, "creditsDisplayCriteria");
                return oxpd.ToString();
            }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18")]
public class JobData {
    
    private string jobIdField;
    
    private OXPd.Common.Timestamp timestampField;
    
    private OXPd.Domain.Security.AuthenticatedUserInfo authenticatedUserInfoField;
    
    private OXPd.Domain.Job.JobCategory jobCategoryField;
    
    private OXPd.Domain.Job.JobDataSource dataSourceField;
    
    private OXPd.Domain.Job.JobDestination[] destinationsField;
    
    private string applicationNameField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string jobId {
        get {
            return this.jobIdField;
        }
        set {
            this.jobIdField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=1)]
    public OXPd.Common.Timestamp timestamp {
        get {
            return this.timestampField;
        }
        set {
            this.timestampField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=2)]
    public OXPd.Domain.Security.AuthenticatedUserInfo authenticatedUserInfo {
        get {
            return this.authenticatedUserInfoField;
        }
        set {
            this.authenticatedUserInfoField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=3)]
    public OXPd.Domain.Job.JobCategory jobCategory {
        get {
            return this.jobCategoryField;
        }
        set {
            this.jobCategoryField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=4)]
    public OXPd.Domain.Job.JobDataSource dataSource {
        get {
            return this.dataSourceField;
        }
        set {
            this.dataSourceField = value;
        }
    }
    
    [System.Xml.Serialization.XmlArrayAttribute(Order=5)]
    [System.Xml.Serialization.XmlArrayItemAttribute("Destination", Namespace="http://www.hp.com/schemas/imaging/OXPd/domain/job/2011/08/18", IsNullable=false)]
    public OXPd.Domain.Job.JobDestination[] destinations {
        get {
            return this.destinationsField;
        }
        set {
            this.destinationsField = value;
        }
    }
    
    [System.Xml.Serialization.XmlElementAttribute(Order=6)]
    public string applicationName {
        get {
            return this.applicationNameField;
        }
        set {
            this.applicationNameField = value;
        }
    }
    public override string ToString() {
                OXPd.Common.OXPdStringBuilder oxpd = new OXPd.Common.OXPdStringBuilder(this.jobId, "jobId");
                oxpd.Add(this.timestamp, "timestamp");
                oxpd.Add(this.authenticatedUserInfo, "authenticatedUserInfo");
                oxpd.Add(this.jobCategory, "jobCategory");
                oxpd.Add(this.dataSource, "dataSource");
                oxpd.AddList<OXPd.Domain.Job.JobDestination>(this.destinations, "destinations");
                oxpd.Add(this.applicationName, "applicationName");
                return oxpd.ToString();
            }
}

[System.CodeDom.Compiler.GeneratedCodeAttribute("svcutil", "3.0.4506.2152")]
[System.SerializableAttribute()]
[System.Diagnostics.DebuggerStepThroughAttribute()]
[System.ComponentModel.DesignerCategoryAttribute("code")]
[System.Xml.Serialization.XmlTypeAttribute(Namespace="http://www.hp.com/schemas/imaging/OXPd/service/quotaagent/2011/08/18")]
public class GetPostAuthCreditsStringResult {
    
    private string creditsStringField;
    
    [System.Xml.Serialization.XmlElementAttribute(Order=0)]
    public string creditsString {
        get {
            return this.creditsStringField;
        }
        set {
            this.creditsStringField = value;
        }
    }
    public override string ToString() {
                OXPd.Common.OXPdStringBuilder oxpd = new OXPd.Common.OXPdStringBuilder(this.creditsString, "creditsString");
                return oxpd.ToString();
            }
}
}
