/// <summary>
/// JNI callback shape: env, class, object handle, two longs, returning long.
/// </summary>
internal delegate long _JniMarshal_PPLJJ_J (nint jnienv, nint klass, nint p0, long p1, long p2);
