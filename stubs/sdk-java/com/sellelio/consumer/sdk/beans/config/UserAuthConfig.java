// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.config.UserAuthConfig (the SDK can't be had here):
// the remote config's part for user sign-in; the binding reads no member of it.
package com.sellelio.consumer.sdk.beans.config;

public class UserAuthConfig {
    public UserAuthConfig() {
    }
}
