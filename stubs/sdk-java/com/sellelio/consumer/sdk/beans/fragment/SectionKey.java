// Stand-in for the chat SDK's com.sellelio.consumer.sdk.beans.fragment.SectionKey (the SDK can't be had here):
// the keys of a template fragment's sections, as the binding reads them.
package com.sellelio.consumer.sdk.beans.fragment;

public enum SectionKey {
    CAROUSEL_CARDS,
    CAROUSEL_CARD_CALLBACK,
    CAROUSEL_CARD_DESCRIPTION,
    CAROUSEL_CARD_HERO_IMAGE,
    CAROUSEL_CARD_TITLE,
    CAROUSEL_CARD_VIEW,
    DROP_DOWN_OPTIONS
}
