using AuthResource = Xamarin.Auth.Resource;
using CryptoResource = PCLCrypto.Resource;
using EssentialsResource = Xamarin.Essentials.Resource;
using FormsResource = Xamarin.Forms.Platform.Android.Resource;

[assembly: Android.Runtime.ResourceDesigner("LannoVia.Droid.Resource", IsApplication = true)]

namespace LannoVia.Droid
{
    [System.CodeDom.Compiler.GeneratedCode("Xamarin.Android.Build.Tasks", "1.0.0.0")]
    public partial class Resource
    {
        static Resource()
        {
            Android.Runtime.ResourceIdManager.UpdateIdValues();
        }

        public Resource()
        {
        }

        public static void UpdateIdValues()
        {
            UpdateCryptoIds();
            UpdateAuthIds();
            UpdateEssentialsIds();
            FormsResource.Attribute.actionBarSize = 2130903043;
        }

        private static void UpdateCryptoIds()
        {
            CryptoResource.String.ApplicationName = 2131492864;
            CryptoResource.String.Hello = 2131492865;
        }

        private static void UpdateAuthIds()
        {
            AuthResource.Animation.slide_in_right = 2130771984;
            AuthResource.Animation.slide_out_left = 2130771985;

            AuthResource.Attribute.font = 2130903252;
            AuthResource.Attribute.fontProviderAuthority = 2130903254;
            AuthResource.Attribute.fontProviderCerts = 2130903255;
            AuthResource.Attribute.fontProviderFetchStrategy = 2130903256;
            AuthResource.Attribute.fontProviderFetchTimeout = 2130903257;
            AuthResource.Attribute.fontProviderPackage = 2130903258;
            AuthResource.Attribute.fontProviderQuery = 2130903259;
            AuthResource.Attribute.fontStyle = 2130903260;
            AuthResource.Attribute.fontWeight = 2130903262;

            AuthResource.Boolean.abc_action_bar_embed_tabs = 2130968576;

            AuthResource.Color.notification_action_color_filter = 2131034230;
            AuthResource.Color.notification_icon_bg_color = 2131034231;
            AuthResource.Color.notification_material_background_media_default_color = 2131034232;
            AuthResource.Color.primary_text_default_material_dark = 2131034237;
            AuthResource.Color.ripple_material_light = 2131034242;
            AuthResource.Color.secondary_text_default_material_dark = 2131034243;
            AuthResource.Color.secondary_text_default_material_light = 2131034244;

            AuthResource.Dimension.compat_button_inset_horizontal_material = 2131099728;
            AuthResource.Dimension.compat_button_inset_vertical_material = 2131099729;
            AuthResource.Dimension.compat_button_padding_horizontal_material = 2131099730;
            AuthResource.Dimension.compat_button_padding_vertical_material = 2131099731;
            AuthResource.Dimension.compat_control_corner_material = 2131099732;
            AuthResource.Dimension.notification_action_icon_size = 2131099848;
            AuthResource.Dimension.notification_action_text_size = 2131099849;
            AuthResource.Dimension.notification_big_circle_margin = 2131099850;
            AuthResource.Dimension.notification_content_margin_start = 2131099851;
            AuthResource.Dimension.notification_large_icon_height = 2131099852;
            AuthResource.Dimension.notification_large_icon_width = 2131099853;
            AuthResource.Dimension.notification_main_column_padding_top = 2131099854;
            AuthResource.Dimension.notification_media_narrow_margin = 2131099855;
            AuthResource.Dimension.notification_right_icon_size = 2131099856;
            AuthResource.Dimension.notification_right_side_padding_top = 2131099857;
            AuthResource.Dimension.notification_small_icon_background_padding = 2131099858;
            AuthResource.Dimension.notification_small_icon_size_as_large = 2131099859;
            AuthResource.Dimension.notification_subtext_size = 2131099860;
            AuthResource.Dimension.notification_top_pad = 2131099861;
            AuthResource.Dimension.notification_top_pad_large_text = 2131099862;

            AuthResource.Drawable.ic_arrow_back = 2131165303;
            AuthResource.Drawable.notification_action_background = 2131165508;
            AuthResource.Drawable.notification_bg = 2131165509;
            AuthResource.Drawable.notification_bg_low = 2131165510;
            AuthResource.Drawable.notification_bg_low_normal = 2131165511;
            AuthResource.Drawable.notification_bg_low_pressed = 2131165512;
            AuthResource.Drawable.notification_bg_normal = 2131165513;
            AuthResource.Drawable.notification_bg_normal_pressed = 2131165514;
            AuthResource.Drawable.notification_icon_background = 2131165515;
            AuthResource.Drawable.notification_template_icon_bg = 2131165516;
            AuthResource.Drawable.notification_template_icon_low_bg = 2131165517;
            AuthResource.Drawable.notification_tile_bg = 2131165518;
            AuthResource.Drawable.notify_panel_notification_icon_bg = 2131165519;

            AuthResource.Id.action0 = 2131230726;
            AuthResource.Id.action_container = 2131230734;
            AuthResource.Id.action_divider = 2131230736;
            AuthResource.Id.action_image = 2131230737;
            AuthResource.Id.action_text = 2131230743;
            AuthResource.Id.actions = 2131230744;
            AuthResource.Id.@async = 2131230752;
            AuthResource.Id.blocking = 2131230755;
            AuthResource.Id.cancel_action = 2131230763;
            AuthResource.Id.chronometer = 2131230768;
            AuthResource.Id.end_padder = 2131230789;
            AuthResource.Id.forever = 2131230800;
            AuthResource.Id.icon = 2131230805;
            AuthResource.Id.icon_group = 2131230806;
            AuthResource.Id.info = 2131230810;
            AuthResource.Id.italic = 2131230811;
            AuthResource.Id.line1 = 2131230817;
            AuthResource.Id.line3 = 2131230818;
            AuthResource.Id.media_actions = 2131230822;
            AuthResource.Id.normal = 2131230878;
            AuthResource.Id.notification_background = 2131230879;
            AuthResource.Id.notification_main_column = 2131230880;
            AuthResource.Id.notification_main_column_container = 2131230881;
            AuthResource.Id.right_icon = 2131230891;
            AuthResource.Id.right_side = 2131230892;
            AuthResource.Id.status_bar_latest_event_content = 2131230930;
            AuthResource.Id.text = 2131230938;
            AuthResource.Id.text2 = 2131230939;
            AuthResource.Id.time = 2131230947;
            AuthResource.Id.title = 2131230948;
            AuthResource.Id.webview = 2131230966;

            AuthResource.Integer.cancel_button_image_alpha = 2131296260;
            AuthResource.Integer.status_bar_notification_info_maxnum = 2131296275;

            AuthResource.Layout.activity_webview = 2131427356;
            AuthResource.Layout.notification_action = 2131427389;
            AuthResource.Layout.notification_action_tombstone = 2131427390;
            AuthResource.Layout.notification_media_action = 2131427391;
            AuthResource.Layout.notification_media_cancel_action = 2131427392;
            AuthResource.Layout.notification_template_big_media = 2131427393;
            AuthResource.Layout.notification_template_big_media_custom = 2131427394;
            AuthResource.Layout.notification_template_big_media_narrow = 2131427395;
            AuthResource.Layout.notification_template_big_media_narrow_custom = 2131427396;
            AuthResource.Layout.notification_template_custom_big = 2131427397;
            AuthResource.Layout.notification_template_icon_group = 2131427398;
            AuthResource.Layout.notification_template_lines_media = 2131427399;
            AuthResource.Layout.notification_template_media = 2131427400;
            AuthResource.Layout.notification_template_media_custom = 2131427401;
            AuthResource.Layout.notification_template_part_chronometer = 2131427402;
            AuthResource.Layout.notification_template_part_time = 2131427403;

            AuthResource.String.status_bar_notification_info_overflow = 2131492960;
            AuthResource.String.title_activity_webview = 2131492961;

            AuthResource.Style.TextAppearance_Compat_Notification = 2131558676;
            AuthResource.Style.TextAppearance_Compat_Notification_Info = 2131558677;
            AuthResource.Style.TextAppearance_Compat_Notification_Info_Media = 2131558678;
            AuthResource.Style.TextAppearance_Compat_Notification_Line2 = 2131558679;
            AuthResource.Style.TextAppearance_Compat_Notification_Line2_Media = 2131558680;
            AuthResource.Style.TextAppearance_Compat_Notification_Media = 2131558681;
            AuthResource.Style.TextAppearance_Compat_Notification_Time = 2131558682;
            AuthResource.Style.TextAppearance_Compat_Notification_Time_Media = 2131558683;
            AuthResource.Style.TextAppearance_Compat_Notification_Title = 2131558684;
            AuthResource.Style.TextAppearance_Compat_Notification_Title_Media = 2131558685;
            AuthResource.Style.Widget_Compat_NotificationActionContainer = 2131558860;
            AuthResource.Style.Widget_Compat_NotificationActionText = 2131558861;

            AuthResource.Styleable.FontFamily = Resource.Styleable.FontFamily;
            AuthResource.Styleable.FontFamily_fontProviderAuthority = 0;
            AuthResource.Styleable.FontFamily_fontProviderCerts = 1;
            AuthResource.Styleable.FontFamily_fontProviderFetchStrategy = 2;
            AuthResource.Styleable.FontFamily_fontProviderFetchTimeout = 3;
            AuthResource.Styleable.FontFamily_fontProviderPackage = 4;
            AuthResource.Styleable.FontFamily_fontProviderQuery = 5;
            AuthResource.Styleable.FontFamilyFont = Resource.Styleable.FontFamilyFont;
            AuthResource.Styleable.FontFamilyFont_font = 5;
            AuthResource.Styleable.FontFamilyFont_fontStyle = 6;
            AuthResource.Styleable.FontFamilyFont_fontWeight = 8;
        }

        private static void UpdateEssentialsIds()
        {
            EssentialsResource.Attribute.alpha = 2130903079;
            EssentialsResource.Attribute.coordinatorLayoutStyle = 2130903201;
            EssentialsResource.Attribute.font = 2130903252;
            EssentialsResource.Attribute.fontProviderAuthority = 2130903254;
            EssentialsResource.Attribute.fontProviderCerts = 2130903255;
            EssentialsResource.Attribute.fontProviderFetchStrategy = 2130903256;
            EssentialsResource.Attribute.fontProviderFetchTimeout = 2130903257;
            EssentialsResource.Attribute.fontProviderPackage = 2130903258;
            EssentialsResource.Attribute.fontProviderQuery = 2130903259;
            EssentialsResource.Attribute.fontStyle = 2130903260;
            EssentialsResource.Attribute.fontVariationSettings = 2130903261;
            EssentialsResource.Attribute.fontWeight = 2130903262;
            EssentialsResource.Attribute.keylines = 2130903308;
            EssentialsResource.Attribute.layout_anchor = 2130903313;
            EssentialsResource.Attribute.layout_anchorGravity = 2130903314;
            EssentialsResource.Attribute.layout_behavior = 2130903315;
            EssentialsResource.Attribute.layout_dodgeInsetEdges = 2130903318;
            EssentialsResource.Attribute.layout_insetEdge = 2130903319;
            EssentialsResource.Attribute.layout_keyline = 2130903320;
            EssentialsResource.Attribute.statusBarBackground = 2130903425;
            EssentialsResource.Attribute.ttcIndex = 2130903523;

            EssentialsResource.Color.browser_actions_bg_grey = 2131034148;
            EssentialsResource.Color.browser_actions_divider_color = 2131034149;
            EssentialsResource.Color.browser_actions_text_color = 2131034150;
            EssentialsResource.Color.browser_actions_title_color = 2131034151;
            EssentialsResource.Color.notification_action_color_filter = 2131034230;
            EssentialsResource.Color.notification_icon_bg_color = 2131034231;
            EssentialsResource.Color.ripple_material_light = 2131034242;
            EssentialsResource.Color.secondary_text_default_material_light = 2131034244;

            EssentialsResource.Dimension.browser_actions_context_menu_max_width = 2131099723;
            EssentialsResource.Dimension.browser_actions_context_menu_min_padding = 2131099724;
            EssentialsResource.Dimension.compat_button_inset_horizontal_material = 2131099728;
            EssentialsResource.Dimension.compat_button_inset_vertical_material = 2131099729;
            EssentialsResource.Dimension.compat_button_padding_horizontal_material = 2131099730;
            EssentialsResource.Dimension.compat_button_padding_vertical_material = 2131099731;
            EssentialsResource.Dimension.compat_control_corner_material = 2131099732;
            EssentialsResource.Dimension.compat_notification_large_icon_max_height = 2131099733;
            EssentialsResource.Dimension.compat_notification_large_icon_max_width = 2131099734;
            EssentialsResource.Dimension.notification_action_icon_size = 2131099848;
            EssentialsResource.Dimension.notification_action_text_size = 2131099849;
            EssentialsResource.Dimension.notification_big_circle_margin = 2131099850;
            EssentialsResource.Dimension.notification_content_margin_start = 2131099851;
            EssentialsResource.Dimension.notification_large_icon_height = 2131099852;
            EssentialsResource.Dimension.notification_large_icon_width = 2131099853;
            EssentialsResource.Dimension.notification_main_column_padding_top = 2131099854;
            EssentialsResource.Dimension.notification_media_narrow_margin = 2131099855;
            EssentialsResource.Dimension.notification_right_icon_size = 2131099856;
            EssentialsResource.Dimension.notification_right_side_padding_top = 2131099857;
            EssentialsResource.Dimension.notification_small_icon_background_padding = 2131099858;
            EssentialsResource.Dimension.notification_small_icon_size_as_large = 2131099859;
            EssentialsResource.Dimension.notification_subtext_size = 2131099860;
            EssentialsResource.Dimension.notification_top_pad = 2131099861;
            EssentialsResource.Dimension.notification_top_pad_large_text = 2131099862;

            EssentialsResource.Drawable.notification_action_background = 2131165508;
            EssentialsResource.Drawable.notification_bg = 2131165509;
            EssentialsResource.Drawable.notification_bg_low = 2131165510;
            EssentialsResource.Drawable.notification_bg_low_normal = 2131165511;
            EssentialsResource.Drawable.notification_bg_low_pressed = 2131165512;
            EssentialsResource.Drawable.notification_bg_normal = 2131165513;
            EssentialsResource.Drawable.notification_bg_normal_pressed = 2131165514;
            EssentialsResource.Drawable.notification_icon_background = 2131165515;
            EssentialsResource.Drawable.notification_template_icon_bg = 2131165516;
            EssentialsResource.Drawable.notification_template_icon_low_bg = 2131165517;
            EssentialsResource.Drawable.notification_tile_bg = 2131165518;
            EssentialsResource.Drawable.notify_panel_notification_icon_bg = 2131165519;

            EssentialsResource.Id.action_container = 2131230734;
            EssentialsResource.Id.action_divider = 2131230736;
            EssentialsResource.Id.action_image = 2131230737;
            EssentialsResource.Id.action_text = 2131230743;
            EssentialsResource.Id.actions = 2131230744;
            EssentialsResource.Id.all = 2131230750;
            EssentialsResource.Id.@async = 2131230752;
            EssentialsResource.Id.blocking = 2131230755;
            EssentialsResource.Id.bottom = 2131230756;
            EssentialsResource.Id.browser_actions_header_text = 2131230757;
            EssentialsResource.Id.browser_actions_menu_item_icon = 2131230758;
            EssentialsResource.Id.browser_actions_menu_item_text = 2131230759;
            EssentialsResource.Id.browser_actions_menu_items = 2131230760;
            EssentialsResource.Id.browser_actions_menu_view = 2131230761;
            EssentialsResource.Id.center = 2131230764;
            EssentialsResource.Id.center_horizontal = 2131230765;
            EssentialsResource.Id.center_vertical = 2131230766;
            EssentialsResource.Id.chronometer = 2131230768;
            EssentialsResource.Id.clip_horizontal = 2131230769;
            EssentialsResource.Id.clip_vertical = 2131230770;
            EssentialsResource.Id.end = 2131230788;
            EssentialsResource.Id.fill = 2131230795;
            EssentialsResource.Id.fill_horizontal = 2131230796;
            EssentialsResource.Id.fill_vertical = 2131230797;
            EssentialsResource.Id.forever = 2131230800;
            EssentialsResource.Id.icon = 2131230805;
            EssentialsResource.Id.icon_group = 2131230806;
            EssentialsResource.Id.info = 2131230810;
            EssentialsResource.Id.italic = 2131230811;
            EssentialsResource.Id.left = 2131230815;
            EssentialsResource.Id.line1 = 2131230817;
            EssentialsResource.Id.line3 = 2131230818;
            EssentialsResource.Id.none = 2131230877;
            EssentialsResource.Id.normal = 2131230878;
            EssentialsResource.Id.notification_background = 2131230879;
            EssentialsResource.Id.notification_main_column = 2131230880;
            EssentialsResource.Id.notification_main_column_container = 2131230881;
            EssentialsResource.Id.right = 2131230890;
            EssentialsResource.Id.right_icon = 2131230891;
            EssentialsResource.Id.right_side = 2131230892;
            EssentialsResource.Id.start = 2131230929;
            EssentialsResource.Id.tag_transition_group = 2131230935;
            EssentialsResource.Id.tag_unhandled_key_event_manager = 2131230936;
            EssentialsResource.Id.tag_unhandled_key_listeners = 2131230937;
            EssentialsResource.Id.text = 2131230938;
            EssentialsResource.Id.text2 = 2131230939;
            EssentialsResource.Id.time = 2131230947;
            EssentialsResource.Id.title = 2131230948;
            EssentialsResource.Id.top = 2131230951;

            EssentialsResource.Integer.status_bar_notification_info_maxnum = 2131296275;

            EssentialsResource.Layout.browser_actions_context_menu_page = 2131427357;
            EssentialsResource.Layout.browser_actions_context_menu_row = 2131427358;
            EssentialsResource.Layout.notification_action = 2131427389;
            EssentialsResource.Layout.notification_action_tombstone = 2131427390;
            EssentialsResource.Layout.notification_template_custom_big = 2131427397;
            EssentialsResource.Layout.notification_template_icon_group = 2131427398;
            EssentialsResource.Layout.notification_template_part_chronometer = 2131427402;
            EssentialsResource.Layout.notification_template_part_time = 2131427403;

            EssentialsResource.String.status_bar_notification_info_overflow = 2131492960;

            EssentialsResource.Style.TextAppearance_Compat_Notification = 2131558676;
            EssentialsResource.Style.TextAppearance_Compat_Notification_Info = 2131558677;
            EssentialsResource.Style.TextAppearance_Compat_Notification_Line2 = 2131558679;
            EssentialsResource.Style.TextAppearance_Compat_Notification_Time = 2131558682;
            EssentialsResource.Style.TextAppearance_Compat_Notification_Title = 2131558684;
            EssentialsResource.Style.Widget_Compat_NotificationActionContainer = 2131558860;
            EssentialsResource.Style.Widget_Compat_NotificationActionText = 2131558861;
            EssentialsResource.Style.Widget_Support_CoordinatorLayout = 2131558910;

            EssentialsResource.Xml.xamarin_essentials_fileprovider_file_paths = 2131689472;

            EssentialsResource.Styleable.ColorStateListItem = Resource.Styleable.ColorStateListItem;
            EssentialsResource.Styleable.ColorStateListItem_alpha = 2;
            EssentialsResource.Styleable.ColorStateListItem_android_alpha = 1;
            EssentialsResource.Styleable.ColorStateListItem_android_color = 0;
            EssentialsResource.Styleable.CoordinatorLayout = Resource.Styleable.CoordinatorLayout;
            EssentialsResource.Styleable.CoordinatorLayout_keylines = 0;
            EssentialsResource.Styleable.CoordinatorLayout_statusBarBackground = 1;
            EssentialsResource.Styleable.CoordinatorLayout_Layout = Resource.Styleable.CoordinatorLayout_Layout;
            EssentialsResource.Styleable.CoordinatorLayout_Layout_android_layout_gravity = 0;
            EssentialsResource.Styleable.CoordinatorLayout_Layout_layout_anchor = 1;
            EssentialsResource.Styleable.CoordinatorLayout_Layout_layout_anchorGravity = 2;
            EssentialsResource.Styleable.CoordinatorLayout_Layout_layout_behavior = 3;
            EssentialsResource.Styleable.CoordinatorLayout_Layout_layout_dodgeInsetEdges = 4;
            EssentialsResource.Styleable.CoordinatorLayout_Layout_layout_insetEdge = 5;
            EssentialsResource.Styleable.CoordinatorLayout_Layout_layout_keyline = 6;
            EssentialsResource.Styleable.FontFamily = Resource.Styleable.FontFamily;
            EssentialsResource.Styleable.FontFamily_fontProviderAuthority = 0;
            EssentialsResource.Styleable.FontFamily_fontProviderCerts = 1;
            EssentialsResource.Styleable.FontFamily_fontProviderFetchStrategy = 2;
            EssentialsResource.Styleable.FontFamily_fontProviderFetchTimeout = 3;
            EssentialsResource.Styleable.FontFamily_fontProviderPackage = 4;
            EssentialsResource.Styleable.FontFamily_fontProviderQuery = 5;
            EssentialsResource.Styleable.FontFamilyFont = Resource.Styleable.FontFamilyFont;
            EssentialsResource.Styleable.FontFamilyFont_android_font = 0;
            EssentialsResource.Styleable.FontFamilyFont_android_fontStyle = 2;
            EssentialsResource.Styleable.FontFamilyFont_android_fontVariationSettings = 4;
            EssentialsResource.Styleable.FontFamilyFont_android_fontWeight = 1;
            EssentialsResource.Styleable.FontFamilyFont_android_ttcIndex = 3;
            EssentialsResource.Styleable.FontFamilyFont_font = 5;
            EssentialsResource.Styleable.FontFamilyFont_fontStyle = 6;
            EssentialsResource.Styleable.FontFamilyFont_fontVariationSettings = 7;
            EssentialsResource.Styleable.FontFamilyFont_fontWeight = 8;
            EssentialsResource.Styleable.FontFamilyFont_ttcIndex = 9;
            EssentialsResource.Styleable.GradientColor = Resource.Styleable.GradientColor;
            EssentialsResource.Styleable.GradientColor_android_centerColor = 7;
            EssentialsResource.Styleable.GradientColor_android_centerX = 3;
            EssentialsResource.Styleable.GradientColor_android_centerY = 4;
            EssentialsResource.Styleable.GradientColor_android_endColor = 1;
            EssentialsResource.Styleable.GradientColor_android_endX = 10;
            EssentialsResource.Styleable.GradientColor_android_endY = 11;
            EssentialsResource.Styleable.GradientColor_android_gradientRadius = 5;
            EssentialsResource.Styleable.GradientColor_android_startColor = 0;
            EssentialsResource.Styleable.GradientColor_android_startX = 8;
            EssentialsResource.Styleable.GradientColor_android_startY = 9;
            EssentialsResource.Styleable.GradientColor_android_tileMode = 6;
            EssentialsResource.Styleable.GradientColor_android_type = 2;
            EssentialsResource.Styleable.GradientColorItem = Resource.Styleable.GradientColorItem;
            EssentialsResource.Styleable.GradientColorItem_android_color = 0;
            EssentialsResource.Styleable.GradientColorItem_android_offset = 1;
        }

        public class Animation
        {
            public const int abc_fade_in = 2130771968;
            public const int abc_fade_out = 2130771969;
            public const int abc_grow_fade_in_from_bottom = 2130771970;
            public const int abc_popup_enter = 2130771971;
            public const int abc_popup_exit = 2130771972;
            public const int abc_shrink_fade_out_from_bottom = 2130771973;
            public const int abc_slide_in_bottom = 2130771974;
            public const int abc_slide_in_top = 2130771975;
            public const int abc_slide_out_bottom = 2130771976;
            public const int abc_slide_out_top = 2130771977;
            public const int abc_tooltip_enter = 2130771978;
            public const int abc_tooltip_exit = 2130771979;
            public const int design_bottom_sheet_slide_in = 2130771980;
            public const int design_bottom_sheet_slide_out = 2130771981;
            public const int design_snackbar_in = 2130771982;
            public const int design_snackbar_out = 2130771983;
            public const int slide_in_right = 2130771984;
            public const int slide_out_left = 2130771985;

            static Animation()
            {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Animation()
            {
            }
        }

        public class Animator
        {
            public const int design_appbar_state_list_animator = 2130837504;
            public const int design_fab_hide_motion_spec = 2130837505;
            public const int design_fab_show_motion_spec = 2130837506;
            public const int mtrl_btn_state_list_anim = 2130837507;
            public const int mtrl_btn_unelevated_state_list_anim = 2130837508;
            public const int mtrl_chip_state_list_anim = 2130837509;
            public const int mtrl_fab_hide_motion_spec = 2130837510;
            public const int mtrl_fab_show_motion_spec = 2130837511;
            public const int mtrl_fab_transformation_sheet_collapse_spec = 2130837512;
            public const int mtrl_fab_transformation_sheet_expand_spec = 2130837513;

            static Animator()
            {
                Android.Runtime.ResourceIdManager.UpdateIdValues();
            }

            private Animator()
            {
            }
        }

        public partial class Styleable
        {
            public static int[] ActionBar;
            public static int[] ActionBarLayout;
            public static int[] ActionMenuItemView;
            public static int[] ActionMenuView;
            public static int[] ActionMode;
            public static int[] ActivityChooserView;
            public static int[] AlertDialog;
            public static int[] AnimatedStateListDrawableCompat;
            public static int[] AnimatedStateListDrawableItem;
            public static int[] AnimatedStateListDrawableTransition;
            public static int[] AppBarLayout;
            public static int[] AppBarLayoutStates;
            public static int[] AppBarLayout_Layout;
            public static int[] AppCompatImageView;
            public static int[] AppCompatSeekBar;
            public static int[] AppCompatTextHelper;
            public static int[] AppCompatTextView;
            public static int[] AppCompatTheme;
            public static int[] BottomAppBar;
            public static int[] BottomNavigationView;
            public static int[] BottomSheetBehavior_Layout;
            public static int[] ButtonBarLayout;
            public static int[] CardView;
            public static int[] Chip;
            public static int[] ChipGroup;
            public static int[] CollapsingToolbarLayout;
            public static int[] CollapsingToolbarLayout_Layout;
            public static int[] ColorStateListItem;
            public static int[] CompoundButton;
            public static int[] CoordinatorLayout;
            public static int[] CoordinatorLayout_Layout;
            public static int[] DesignTheme;
            public static int[] DrawerArrowToggle;
            public static int[] FloatingActionButton;
            public static int[] FloatingActionButton_Behavior_Layout;
            public static int[] FlowLayout;
            public static int[] FontFamily;
            public static int[] FontFamilyFont;
            public static int[] ForegroundLinearLayout;
            public static int[] GradientColor;
            public static int[] GradientColorItem;
            public static int[] LinearLayoutCompat;
            public static int[] LinearLayoutCompat_Layout;
            public static int[] ListPopupWindow;
            public static int[] LoadingImageView;
            public static int[] MaterialButton;
            public static int[] MaterialCardView;
            public static int[] MaterialComponentsTheme;
            public static int[] MediaRouteButton;
            public static int[] MenuGroup;
            public static int[] MenuItem;
            public static int[] MenuView;
            public static int[] NavigationView;
            public static int[] PopupWindow;
            public static int[] PopupWindowBackgroundState;
            public static int[] RecycleListView;
            public static int[] RecyclerView;
            public static int[] ScrimInsetsFrameLayout;
            public static int[] ScrollingViewBehavior_Layout;
            public static int[] SearchView;
            public static int[] SignInButton;
            public static int[] Snackbar;
            public static int[] SnackbarLayout;
            public static int[] Spinner;
            public static int[] StateListDrawable;
            public static int[] StateListDrawableItem;
            public static int[] SwitchCompat;
            public static int[] TabItem;
            public static int[] TabLayout;
            public static int[] TextAppearance;
            public static int[] TextInputLayout;
            public static int[] ThemeEnforcement;
            public static int[] Toolbar;
            public static int[] View;
            public static int[] ViewBackgroundHelper;
            public static int[] ViewStubCompat;
        }
    }
}
