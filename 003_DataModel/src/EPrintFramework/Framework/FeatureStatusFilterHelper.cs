/*
 * Declares an empty public helper class that has no fields or methods yet.
 */
using IXVEVO.Dss.App.Web.Framework;
using IXVEVO.Mfp.App.Web.Services;
using IXVEVO.Mfp.App.Web.Services.Framework;
using System.Xml.Serialization;
using System.Xml.Schema;
using IXVEVO.Common.System.Diagnostics;


namespace IXVEVO.Dss.App.Web.Framework
{
    public class FeatureStatusFilterHelper
    {
    }
}
