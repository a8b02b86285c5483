// Stand-in for the chat SDK's com.sellelio.consumer.sdk.JwtTokenStatus (the SDK can't be had here):
// the login-token states the binding reads, each with an int code; asInt and fromInt are inverses.
package com.sellelio.consumer.sdk;

public enum JwtTokenStatus {
    TOKEN_NOT_SET(0),
    TOKEN_NOT_PROCESSED(1),
    TOKEN_VALID(2),
    TOKEN_INVALID(3),
    TOKEN_EXPIRED(4);

    private final int code;

    JwtTokenStatus(int code) {
        this.code = code;
    }

    public int asInt() {
        return code;
    }

    /** The state whose code is given, or null when no state has that code. */
    public static JwtTokenStatus fromInt(int code) {
        for (JwtTokenStatus status : values()) {
            if (status.code == code) {
                return status;
            }
        }
        return null;
    }
}
