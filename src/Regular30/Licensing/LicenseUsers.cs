/*
 * Models a license as an ILicenseUser that answers feature questions by string name, with one
 * subclass per license kind and a composite that merges several. LicenseUserFactory reads the
 * unlock flags from LockPicker and builds either a single user or a CompositeLicenseUser from
 * them.
 */
using System.Collections.Generic;
using System.Linq;
using Regular30.LockPick;

namespace Regular30.Licensing
{
    public abstract class LicenseUserBase : ILicenseUser
    {
        public abstract string LicenseName { get; }

        /// <summary>
        /// The default grants nothing; each subclass overrides it to grant its own names.
        /// </summary>
        public virtual bool HasFeature(string feature)
        {
            return false;
        }
    }

    public class DemoUser : LicenseUserBase
    {
        public override string LicenseName => "Demo";

        public override bool HasFeature(string feature)
        {
            // Demo har alltid grundfunktioner
            return feature == "Basic";
        }
    }
    /// <summary>
    /// Grants every feature name, like DeveloperUser and AllUser.
    /// </summary>
    public class ShowSolution : LicenseUserBase
    {
        public override string LicenseName => "Solution";

        public override bool HasFeature(string feature)
        {
            return true;
        }
    }

    public class DeveloperUser : LicenseUserBase
    {
        public override string LicenseName => "Developer";

        public override bool HasFeature(string feature)
        {
            // Utvecklare har alltid alla funktioner
            return true;
        }
    }


    public class JalratraSaleUser : LicenseUserBase
    {
        public override string LicenseName => "JalratraSale";

        public override bool HasFeature(string feature)
        {
            return feature == "Basic" || feature == "Jalratra";
        }
    }
    public class StandardUser : LicenseUserBase
    {
        public override string LicenseName => "BasicVersion";

        public override bool HasFeature(string feature)
        {
            // Grunddeklaration
            return feature == "Basic" || feature == "BasicVersion";
        }
    }

    public class BasicUser : LicenseUserBase
    {
        public override string LicenseName => "Basic";

        public override bool HasFeature(string feature)
        {
            return feature == "Basic";
        }
    }

    public class BasicLimitUser : LicenseUserBase
    {
        public override string LicenseName => "BasicLimit";

        public override bool HasFeature(string feature)
        {
            return feature == "Basic" && false;
        }
    }

    public class AllUser : LicenseUserBase
    {
        public override string LicenseName => "AllUser";

        public override bool HasFeature(string feature)
        {
            return true;
        }
    }

    /// <summary>
    /// Grants a feature when any contained license grants it, so the licenses combine as a union.
    /// </summary>
    public class CompositeLicenseUser : LicenseUserBase
    {
        private readonly List<ILicenseUser> _licenses;

        public CompositeLicenseUser(IEnumerable<ILicenseUser> licenses)
        {
            // Copies the sequence once, so later changes to the source collection do not affect
            // this instance.
            _licenses = licenses.ToList();
        }

        /// <summary>
        /// Joined in list order; a DeveloperUser and a BasicUser give "Developer+Basic", and an
        /// empty list gives an empty string.
        /// </summary>
        public override string LicenseName => string.Join("+", _licenses.Select(l => l.LicenseName));

        public override bool HasFeature(string feature)
        {
            return _licenses.Any(l => l.HasFeature(feature));
        }

        public IEnumerable<ILicenseUser> Licenses => _licenses;
    }


    public static class LicenseUserFactory
    {
        /// <summary>
        /// Each unlock flag that is set adds one user, in the fixed order below, and that order
        /// also fixes the composite name.
        /// </summary>
        public static ILicenseUser CreateFromLockPicker()
        {
            var users = new List<ILicenseUser>();

            if (LockPicker.GetUnlockBasicVersion()) users.Add(new DemoUser());
            if (LockPicker.GetUnlockDevelopers()) users.Add(new DeveloperUser());
            if (LockPicker.GetUnlockJalratraSeller()) users.Add(new JalratraSaleUser());
            if (LockPicker.GetUnlockJalratraTank()) users.Add(new StandardUser());
            if (LockPicker.GetUnlockGrundIO()) users.Add(new BasicUser());
            if (LockPicker.GetUnlockGrundIO_Temp()) users.Add(new BasicLimitUser());

            // A single license is returned unwrapped; with no flag set the result is an empty
            // composite that grants no feature.
            if (users.Count == 1) return users[0];
            return new CompositeLicenseUser(users);
        }
    }

}
