/*
 * Numbers the problem-detail codes from 1 to 6, covering outdated or obsolete client versions, the
 * terms and conditions, validation errors and inactive feature applications.
 */
using System.Text.Json;
using Bravovan.SolroVo.Mobile.Maui.Source.Common.ServiceConsumption.Common.ErrorCode;

namespace Bravovan.SolroVo.Mobile.Maui.Source.Common.Services.Common;

public enum ProblemDetailsCode
{
	ClientVersionOutdated = 1,
	ClientVersionObsolete = 2,
	NewTermsAndConditions = 3,
	ValidationError = 4,
	NeverAcceptedTermsAndConditions = 5,
	InactiveFeatureApplication = 6
}
