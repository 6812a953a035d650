/*
 * Runs setup self-checks that are found by reflection. Methods tagged with SetupBasicVerification
 * are grouped by their level and invoked level by level from Level0 to Level5, and each returned
 * VerifyResponse is added to a VerificationRun. The run's isVerified flag drops to false on any
 * failed or undefined response. When stopOnFail is set, the worker checks that flag before
 * starting each later level.
 */
using System;
using System.Collections.Generic;
using System.Linq;
using System.Web;

namespace MelriRia.Sys.Setup
{
    [AttributeUsage(AttributeTargets.Method)]
    public class SetupVerificationAttribute : Attribute
    {
        /// <summary>
        /// Selects the stage in which VerificationWorker invokes the tagged method.
        /// </summary>
        public VerificationLevel testLevel;

        public SetupVerificationAttribute(VerificationLevel level)
        {
            this.testLevel = level;
        }

    }

    /// <summary>
    /// This is the attribute type the worker searches for, so a method tagged only with the base
    /// attribute is not collected.
    /// </summary>
    public class SetupBasicVerification : SetupVerificationAttribute
    {
        public SetupBasicVerification(VerificationLevel level) : base(level){ }
    }

    public class VerifyResponse
    {
        public VerificationStatus status;
        public string message = "";
        public string testingDescription = "";
        /// <summary>
        /// These defaults let a check set only status and message, and status starts at the enum's
        /// zero value.
        /// </summary>
        public string fixSuggestion = "No Suggestions.";
    }

    public class VerificationRun
    {
        private List<VerifyResponse> _verifications;
        public bool isVerified;

        public VerificationRun()
        {
            this._verifications = new List<VerifyResponse>();
            isVerified = true;//cheerfully
        }

        public List<VerifyResponse> verifications
        {
            get { return this._verifications; }
        }

        public void addVerifyResponse(VerifyResponse response)
        {
            // Only failed and undefined count against the run. Info and every other status are
            // recorded without changing isVerified.
            if(response.status == VerificationStatus.failed || response.status == VerificationStatus.undefined)
                isVerified = false;
            this._verifications.Add(response);
        }
    }

    public class VerificationWorker
    {
        public static VerificationRun Verify(bool stopOnFail)
        {
            VerificationRun result = new VerificationRun();
            // This scans every type in every loaded assembly, so a check in any loaded assembly is
            // found.
            IEnumerable<Type> myMethods = AppDomain.CurrentDomain.GetAssemblies().ToList().SelectMany(s => s.GetTypes());
            Dictionary<VerificationLevel, List<System.Reflection.MethodInfo>> testmethods = new Dictionary<VerificationLevel, List<System.Reflection.MethodInfo>>();

            foreach(var type in myMethods)
            {
                // GetMethods returns public methods only, so a check must be public. Invoke(null,
                // null) below also requires it to be static and parameterless, and it must return
                // a VerifyResponse.
                foreach (var method in type.GetMethods())
                {
                    var attrs = method.GetCustomAttributes(typeof(SetupBasicVerification), true);

                    foreach (var attr in attrs)
                    {
                        if(!testmethods.ContainsKey((attr as SetupVerificationAttribute).testLevel))
                        {
                            testmethods.Add((attr as SetupVerificationAttribute).testLevel, new List<System.Reflection.MethodInfo>());
                        }
                        // Each list keeps the order in which methods were found, and that order
                        // sets the order checks run within a level.
                        testmethods[(attr as SetupVerificationAttribute).testLevel].Add(method);
                    }
                }
            }
            if (testmethods.ContainsKey(VerificationLevel.Level0))
            {
                foreach (var myTestingMethod in testmethods[VerificationLevel.Level0])
                {
                    // Level0 always runs. Every check in a level runs even after one fails,
                    // because the stop test applies only between levels.
                    result.addVerifyResponse(myTestingMethod.Invoke(null, null) as VerifyResponse);
                }
            }
            // Example: with stopOnFail true and a failed Level0 check, Level1 through Level5 are
            // skipped. With stopOnFail false, every level runs and isVerified ends false.
            if ((result.isVerified || stopOnFail == false) && testmethods.ContainsKey(VerificationLevel.Level1))
            {
                foreach (var myTestingMethod in testmethods[VerificationLevel.Level1])
                {
                    result.addVerifyResponse(myTestingMethod.Invoke(null, null) as VerifyResponse);
                }
            }
            if ((result.isVerified || stopOnFail == false) && testmethods.ContainsKey(VerificationLevel.Level2))
            {
                foreach (var myTestingMethod in testmethods[VerificationLevel.Level2])
                {
                    result.addVerifyResponse(myTestingMethod.Invoke(null, null) as VerifyResponse);
                }
            }
            if ((result.isVerified || stopOnFail == false) && testmethods.ContainsKey(VerificationLevel.Level3))
            {
                foreach (var myTestingMethod in testmethods[VerificationLevel.Level3])
                {
                    result.addVerifyResponse(myTestingMethod.Invoke(null, null) as VerifyResponse);
                }
            }
            if ((result.isVerified || stopOnFail == false) && testmethods.ContainsKey(VerificationLevel.Level4))
            {
                foreach (var myTestingMethod in testmethods[VerificationLevel.Level4])
                {
                    result.addVerifyResponse(myTestingMethod.Invoke(null, null) as VerifyResponse);
                }
            }
            if ((result.isVerified || stopOnFail == false) && testmethods.ContainsKey(VerificationLevel.Level5))
            {
                foreach (var myTestingMethod in testmethods[VerificationLevel.Level5])
                {
                    result.addVerifyResponse(myTestingMethod.Invoke(null, null) as VerifyResponse);
                }
            }

            return result;
        }
    }
}
