// The part of the native core's P/Invoke binding class that is not generated: SWIG's pending-exception check.
// The stand-in never leaves an exception pending.
using System;

namespace JalvoLia {

public static partial class JalvoLiaCorePINVOKE {
  public static class SWIGPendingException {
    public static bool Pending => false;
    public static Exception Retrieve() => null;
  }
}

}
